using System.Data;
using System.Windows.Forms;
using lanneno.Data.Repositories.Historie;
using lanneno.Data.Services.History;
using lanneno.SQL;
using Verwaltung.Session;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.Classes
{
    /// <summary>
    /// The customer history (tblHistorie through lanneno's HistoryService), the filling of lookup
    /// combo boxes and SQL literals for change texts. Twin of the obfuscated
    /// Verwaltung.SqlFunktionen members CreateHistoryEntry and FillComboBox.
    /// </summary>
    public class HistoryClient
    {
        /// <summary>
        /// Writes one history entry for the company (activity number, text, the form it comes
        /// from, the object it concerns) under the signed-in user; the argument order is that of
        /// clsSaveHistory.WriteHistory. A company number that is not a number is stored as no company.
        /// </summary>
        public void CreateEntry(int aktivitaetID, string firma, string bemerkung, string herkunft, string objectID)
        {
            long? firmaID = long.TryParse(firma, out long id) ? id : (long?)null;
            new HistoryService(HistorieRepository.Current).Insert(firmaID, bemerkung, aktivitaetID, SessionManager.GetIDUser(), herkunft, objectID);
        }

        /// <summary>
        /// Fills the combo box with the rows of the table (display and value column, sorted by
        /// orderBy when given, restricted by the filter when given, which starts with AND) and
        /// selects the given value; an empty value leaves nothing selected. The last two
        /// arguments are passed empty by every caller whose text is readable.
        /// </summary>
        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref LannenoControls.LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
        {
            string sql = "SELECT " + valueMember + ", " + displayMember + " FROM " + table + " WHERE 1 = 1 " + filter;
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }

            DataTable table1 = SqlAccessor.GetDataTable(sql);
            combo.Bind(table1, displayMember, valueMember);
            if (string.IsNullOrEmpty(selectedValue))
            {
                combo.SelectedIndex = -1;
            }
            else
            {
                combo.SelectedValue = selectedValue;
            }
        }

        /// <summary>
        /// The value as an SQL literal: NULL for null and DBNull, text quoted with quotes doubled,
        /// numbers and dates in SQL form.
        /// </summary>
        public string ObjectToSql(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);
    }
}
