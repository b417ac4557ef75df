using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    /// <summary>
    /// The bound entity of one grid row, as LannenoRadGridView.GetSelectedEntityOfType gives it for the current row.
    /// </summary>
    internal static class GridViewRowInfoExtensions
    {
        public static T GetEntityOfType<T>(this GridViewRowInfo row)
        {
            if (row?.DataBoundItem is T entity)
            {
                return entity;
            }

            return default(T);
        }
    }
}
