/*
 * Turns the selected rows of a grid into a list of long IDs, read from the ID column of each row
 * and converted with Convert.ToInt64.
 */
using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls.Grid;
using System.Collections.Generic;
using System.Linq;

namespace Verwaltung.Classes.Abnahmestellen
{
    public class ASFormRadGridViewManager
    {
        public ASFormRadGridViewManager()
        {

        }

        public static List<long> GetSelectedASIDs(LannenoRadGridView grid)
        {
            return grid.SelectedRows.Select(row => System.Convert.ToInt64(row.Cells[Verwaltung.Controls.RadGridStructure.DataGridStructureConstants.COL_ID].Value)).ToList();
        }
    }
}
