using System.Data;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung
{
    /// <summary>
    /// The legacy SQL and value helper (twin: Verwaltung.clsSQL):
    /// runs SQL through lanneno.SQL.SqlAccessor and converts values with
    /// lanneno.SQL.SQLHelpers.clsConvertor. Each member's job is read from its call sites.
    /// </summary>
    internal class SqlFunktionen
    {
        internal void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// Fills a combo box from the lookup table of that name in the given DataSet, else from the database
        /// (FormHelper.BindComboBox). Added for frmSmartmeterAS.
        /// </summary>
        internal void BindComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, DataSet daten, string reserve1, string reserve2)
            => new Verwaltung.FormHelper().BindComboBox(selectedValue, table, displayMember, valueMember, filter, ref combo, orderBy, daten, reserve1, reserve2);

        /// <summary>
        /// GetDataTable.
        /// </summary>
        internal DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// ToStr: DBNull gives "".
        /// </summary>
        internal string ToStr(object value) => clsConvertor.ADOString(value);

        /// <summary>
        /// ToStr, for values shown in text boxes: DBNull gives "".
        /// </summary>
        internal string NoNull(object value) => clsConvertor.ADOString(value);

        /// <summary>
        /// ToLong: DBNull and "" give 0.
        /// </summary>
        internal long ToLong(object value) => clsConvertor.ADOLong(value);

        /// <summary>
        /// ToInt: DBNull and "" give 0.
        /// </summary>
        internal int ToInt(object value) => clsConvertor.ADOInt(value);

        /// <summary>
        /// ToDouble: DBNull and "" give 0.
        /// </summary>
        internal double ToDouble(object value) => clsConvertor.ADODbl(value);

        /// <summary>
        /// ToBool: DBNull gives false.
        /// </summary>
        internal bool ToBool(object value) => clsConvertor.ADOBool(value);

        /// <summary>
        /// The text for use between the quotes of an SQL text literal (quotes doubled); null
        /// and DBNull give "".
        /// </summary>
        internal string EscapeSqlText(object value) => clsConvertor.ADOString(value ?? "").Replace("'", "''");

        /// <summary>
        /// Value of the sales partner for the member search's supervisor filter, given the
        /// user's id; what it looked up is not in the code, so the value goes into the SQL text
        /// as given, quoted like EscapeSqlText.
        /// </summary>
        internal string GetVPPLZ(string idUser) => EscapeSqlText(idUser);

        /// <summary>
        /// The number as an SQL literal with a decimal point and two places.
        /// </summary>
        internal string ToSqlDecimal(object value) => clsConvertor.SqlDecimal(value);

        /// <summary>
        /// The date as a quoted SQL literal; NULL when it is not a valid date.
        /// </summary>
        internal string DateToSQL(string value) => clsConvertor.SqlDate(value);

        /// <summary>
        /// History entry (twin: Verwaltung.Classes.HistoryClient.CreateEntry).
        /// </summary>
        internal void CreateHistoryEntry(int aktivitaetID, string firma, string bemerkung, string herkunft, string objectID)
            => new Verwaltung.Classes.HistoryClient().CreateEntry(aktivitaetID, firma, bemerkung, herkunft, objectID);

        /// <summary>
        /// The name of a previous supplier (tblMandanten, the table its drop-down list is filled
        /// from) by its id; the id goes in as a number. The division does not change the lookup.
        /// </summary>
        internal string GetVorversorger(string vorversorgerId, int sparte)
            => SqlAccessor.GetValue<string>("SELECT WaermeGasLieferant FROM tblMandanten WHERE ID = {0}", clsConvertor.ADOLong(vorversorgerId)) ?? "";

        /// <summary>
        /// Fills a combo box from a table (twin: Verwaltung.Classes.HistoryClient.FillComboBox). The one call site with
        /// readable arguments (frmEmailClient) gives the combo's key, the value and display columns, the filter, the
        /// combo and then the table.
        /// </summary>
        internal void FillComboBox(string selectedValue, string key, string valueMember, string displayMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string table, string reserve1, string reserve2)
            => new Verwaltung.Classes.HistoryClient().FillComboBox(selectedValue, table, displayMember, valueMember, filter, ref combo, "", reserve1, reserve2);

        /// <summary>
        /// Fills a drop-down list from a table and selects the given value (the drop-down
        /// counterpart of FillComboBox; same SQL as HistoryClient.FillComboBox).
        /// </summary>
        internal void FillDropDownList(long selectedValue, string table, string displayMember, string valueMember, string filter, string orderBy, Telerik.WinControls.UI.RadDropDownList dropDown, string reserve1, string reserve2)
        {
            string sql = "SELECT " + valueMember + ", " + displayMember + " FROM " + table + " WHERE 1 = 1 " + filter;
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }

            dropDown.DataSource = null;
            dropDown.DisplayMember = displayMember;
            dropDown.ValueMember = valueMember;
            dropDown.DataSource = SqlAccessor.GetDataTable(sql);
            dropDown.SelectedValue = selectedValue;
        }

        /// <summary>
        /// Reads the lookup tables of a form into one DataSet. Each entry is {table, condition
        /// appended after WHERE (starting with AND, or ""), name of the DataTable in the result,
        /// column to sort by}; the rows come sorted by that column.
        /// </summary>
        internal DataSet GetcboDaten(string[][] tables)
        {
            DataSet dataSet = new DataSet();
            foreach (string[] entry in tables)
            {
                string sql = "SELECT * FROM " + entry[0] + " WHERE 1 = 1 " + entry[1];
                if (!string.IsNullOrEmpty(entry[3]))
                {
                    sql += " ORDER BY " + entry[3];
                }

                DataTable table = SqlAccessor.GetDataTable(sql);
                table.TableName = entry[2];
                dataSet.Tables.Add(table);
            }

            return dataSet;
        }
    }
}
