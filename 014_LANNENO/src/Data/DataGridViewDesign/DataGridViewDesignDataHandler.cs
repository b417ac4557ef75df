using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.DataGridViewDesign
{
    /// <summary>
    /// Reads the saved grid layouts (tblDataGridDesign) of one form.
    /// </summary>
    public class DataGridViewDesignDataHandler
    {
        /// <summary>
        /// The layouts of every grid on the form with this name; an empty table when none is saved.
        /// The name goes into the statement as a quoted literal (SqlStr), because SqlAccessor takes
        /// statements only as text.
        /// </summary>
        public DataGridViewDesignDs LoadByFormName(string formName)
        {
            var dSet = new DataGridViewDesignDs();
            var dTable = SqlAccessor.GetTable("SELECT DataGridViewName, DesignData FROM tblDataGridDesign WHERE FormName = " + formName.SqlStr());
            if (dTable != null)
            {
                foreach (System.Data.DataRow r in dTable.Rows)
                {
                    var row = (DataGridViewDesignDs.tblDataGridDesignRow)dSet.tblDataGridDesign.NewRow();
                    row.DataGridViewName = r["DataGridViewName"] as string;
                    row.DesignData = r["DesignData"] as string;
                    dSet.tblDataGridDesign.Rows.Add(row);
                }
                dSet.tblDataGridDesign.AcceptChanges();
            }
            return dSet;
        }
    }
}
