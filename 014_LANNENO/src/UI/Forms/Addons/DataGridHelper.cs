/*
 * Sizes every DataGridView column once to its content and then fixes that width.
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Addons
{
    public static class DataGridHelper
    {
        public static void SetDataGridViewSize(ref DataGridView dgData)
        {
            {
                var withBlock = dgData;
                int iColWidth;
                int i = 0;
                for (; i < withBlock.Columns.Count; i++)
                {
                    // AllCells makes the grid measure the width from all cells; switching back to
                    // None keeps that width instead of recalculating it when the data changes
                    // later.
                    withBlock.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    iColWidth = withBlock.Columns[i].Width;
                    withBlock.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    withBlock.Columns[i].Width = iColWidth;
                }
            }
        }
    }
}
