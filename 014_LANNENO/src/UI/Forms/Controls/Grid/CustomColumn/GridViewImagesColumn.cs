/*
 * Image column that makes the grid create ControlsCellElement for data rows and fall back to the
 * base cell type for every other row kind.
 */
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.Grid.CustomColumn
{
    public class GridViewImagesColumn : GridViewImageColumn
    {
        public GridViewImagesColumn(string fieldName) : base(fieldName)
        {
        }

        public GridViewImagesColumn()
        {
        }

        public override System.Type GetCellType(GridViewRowInfo row)
        {
            if (row is GridViewDataRowInfo)
            {
                return typeof(ControlsCellElement);
            }

            return base.GetCellType(row);
        }
    }
}
