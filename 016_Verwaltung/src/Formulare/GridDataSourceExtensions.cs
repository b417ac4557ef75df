using System.Collections.Generic;
using System.Linq;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare
{
    public static class GridDataSourceExtensions
    {
        /// <summary>
        /// The bound entities of all rows of the grid (not only the selected ones), in row order.
        /// </summary>
        public static List<T> GetDataSourceAsEntitiesOfType<T>(this LannenoRadGridView grid)
        {
            return grid.Rows.Select(row => row.DataBoundItem).OfType<T>().ToList();
        }
    }
}
