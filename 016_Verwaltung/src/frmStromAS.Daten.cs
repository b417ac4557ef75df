using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung.Daten
{
    /// <summary>
    /// Conversions and lookups the power delivery point form uses to compare its fields with the
    /// loaded grid row and write the change log; the lookups are those of the gas form's Help.
    /// </summary>
    public class DbFunktionen : Help
    {
        public int ToInt(object value) => clsConvertor.ADOInt(value);

        public long ToLong(object value) => clsConvertor.ADOLong(value);

        public short ToShort(object value) => (short)clsConvertor.ADOInt(value);

        public double ToDouble(object value) => clsConvertor.ADODbl(value);

        public decimal ToDecimal(object value) => (decimal)clsConvertor.ADODbl(value);

        public bool ToBool(object value) => clsConvertor.ADOBool(value);

        public void ExecuteSQL(string sql) => SqlAccessor.Execute(sql);

        /// <summary>
        /// The information entry for the change log. Its lookup is not in the code, so the ID is
        /// written.
        /// </summary>
        public string GetBezeichnung(string id)
        {
            return id;
        }
    }

    /// <summary>
    /// Lookups and status changes for the change log of the power delivery point form.
    /// </summary>
    public class StatusFunktionen
    {
        /// <summary>
        /// The first value of the given column from the given table and condition (the callers
        /// build the condition from numbers only).
        /// </summary>
        public string GetFeld(string tabelle, string feld, string bedingung)
        {
            return clsConvertor.ADOString(SqlAccessor.GetValue<object>("SELECT TOP 1 [" + feld + "] FROM [" + tabelle + "] WHERE " + bedingung));
        }

        /// <summary>
        /// Records a status change of the case for the person and customer number. Where the
        /// change is recorded is not in the code, so nothing is written.
        /// </summary>
        public void StatusAendern(int personId, double kundennr, int art, long fallNr)
        {
        }
    }
}
