using System.Data;
using System.Windows.Forms;
using lanneno.SQL;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of the product and framework-contract forms: runs SQL through
    /// lanneno.SQL.SqlAccessor, converts values with lanneno.SQL.SQLHelpers.clsConvertor and
    /// writes history through Verwaltung.Classes.HistoryClient.
    /// </summary>
    public class DbHelper
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable LoadDatatable(string sql) => SqlAccessor.GetDataTable(sql);

        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// The value quoted as an SQL text literal.
        /// </summary>
        public string ToSql(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// NULL for an empty value, else the value quoted as an SQL text literal.
        /// </summary>
        public string ToSqlOrNull(object value) => string.IsNullOrEmpty(lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value)) ? "NULL" : lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        /// <summary>
        /// The selected value as a number; 0 when it is none.
        /// </summary>
        public int ParseSelection(string value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public void WriteHistory(int iWorkID, string strFirma, string strChange, string formName, string strObjectID)
            => new HistoryClient().CreateEntry(iWorkID, strFirma, strChange, formName, strObjectID);

        /// <summary>
        /// Shows the button when the user has the right of that name for it (tblButtonRights).
        /// </summary>
        public void SetButtonPermission(ref Button button, string right, long idUser) => ButtonPermission.Apply(button, right, idUser);

        /// <summary>
        /// Fills the combo box with the rows of the SQL (value and display column); a row with an
        /// empty display text shows the text for "all". Nothing is selected.
        /// </summary>
        public void FillComboBox(string caption, string valueMember, string displayMember, string allText, string sql, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string keyColumn, string reserve1, string reserve2)
        {
            DataTable table = SqlAccessor.GetDataTable(sql);
            foreach (DataRow row in table.Rows)
            {
                if (lanneno.SQL.SQLHelpers.clsConvertor.ADOString(row[displayMember]) == "")
                {
                    row[displayMember] = allText;
                }
            }

            combo.Bind(table, displayMember, valueMember);
            combo.SelectedIndex = -1;
        }
    }
}
