using System.Data;
using lanneno.Extensions;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Grid-operator lookups used when the gas delivery point form checks grid-operator changes.
    /// </summary>
    public class NetzbetreiberManager
    {
        /// <summary>
        /// Returns the name of the grid operator with the given ID (tblNetzbetreiber, the table the
        /// forms fill their grid-operator lists from), or null when there is none.
        /// </summary>
        public string GetNetzbetreiber(string idNetzbetreiber)
        {
            // The ID is converted to a number first, so only a number reaches the SQL text.
            long id = StringExtensions.ToLong(idNetzbetreiber);
            return SqlAccessor.GetValue<string>("SELECT Name FROM tblNetzbetreiber WHERE ID = {0}", id);
        }

        /// <summary>
        /// Runs the given SQL and returns its result table.
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            return SqlAccessor.GetTable(sql);
        }

        /// <summary>
        /// Asks for approval of a change. The caller tells the user that the change is made only
        /// after confirmation. The approval workflow itself is not in the code, so nothing is
        /// recorded here.
        /// </summary>
        public void FreigabeAnfordern(int freigabeTyp, string firmaId, string text, string bemerkung, string betreff)
        {
        }
    }
}
