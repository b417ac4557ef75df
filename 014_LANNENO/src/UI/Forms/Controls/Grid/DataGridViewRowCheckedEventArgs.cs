/*
 * Adds a Checked flag to a cell's row and column position. ToString gives text such as "Row: 2,
 * Col: 0, sel: True".
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Grid
{
    public class DataGridViewRowCheckedEventArgs : DataGridViewCellEventArgs
    {
        public bool Checked;

        public DataGridViewRowCheckedEventArgs(int columnIndex, int rowIndex, bool isChecked) : base(columnIndex, rowIndex)
        {
            Checked = isChecked;
        }

        public override string ToString()
        {
            return string.Format("Row: {0}, Col: {1}, sel: {2}", RowIndex, ColumnIndex, Checked);
        }
    }
}
