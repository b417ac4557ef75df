/*
 * DataGrid subclass whose constructor adds nothing beyond the base grid.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoDataGrid : DataGrid
    {

		public LannenoDataGrid()
		{

		}
    }
}
