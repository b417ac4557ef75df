using System.Data;
using lanneno.SQL;
using Verwaltung.Classes;

namespace Verwaltung.Datenbank
{
    /// <summary>
    /// Legacy SQL helper of the company form: runs SQL through lanneno.SQL.SqlAccessor and
    /// converts values with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class DatenbankFunktionen
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// The value as an SQL literal: NULL for null and DBNull, text quoted with quotes doubled.
        /// </summary>
        public string SqlWert(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);

        /// <summary>
        /// The entered number without surrounding blanks.
        /// </summary>
        public string Bereinigen(string text) => (text ?? "").Trim();

        /// <summary>
        /// Same argument order as HistoryClient.FillComboBox (value to select, table, display
        /// column, value column, filter starting with AND, combo box, sort column).
        /// </summary>
        public void FuelleComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, string reserve1, string reserve2)
            => new HistoryClient().FillComboBox(selectedValue, table, displayMember, valueMember, filter, ref combo, orderBy, reserve1, reserve2);

        /// <summary>
        /// The member number of the company in tblFirma; a company without one gets the next free
        /// number (highest number + 1), which the caller saves with the company.
        /// </summary>
        public long GenerateMitgliedsnr(string firma)
        {
            long nr = lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(SqlAccessor.GetValue<object>("SELECT Mitgliedsnr FROM tblFirma WHERE Firma = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(firma)));
            if (nr > 0)
            {
                return nr;
            }

            return lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(SqlAccessor.GetValue<object>("SELECT MAX(Mitgliedsnr) FROM tblFirma")) + 1;
        }
    }
}
