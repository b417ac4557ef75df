using System;
using System.Data;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL and value helper of the delivery-point code (readable twin of
    /// Verwaltung.SqlFunktionen): runs SQL through lanneno.SQL.SqlAccessor and
    /// converts values with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class BasisHandler
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// The value quoted as an SQL text literal; null gives NULL.
        /// </summary>
        public string SqlStr(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);

        public double ADODbl(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public int ADONPosInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public bool IsDatumGueltig(object value) => lanneno.SQL.SQLHelpers.clsConvertor.IsDatumGueltig(value);

        /// <summary>
        /// The date text as yyyyMMdd.
        /// </summary>
        public string ConvertToIntDate(string datum) => Convert.ToDateTime(datum).ToString(lanneno.Konstanten.ToStringKonstanten.DatumFormatJahrMonatTag);

        /// <summary>
        /// Reads the lookup tables of a form into one DataSet (entries {table, condition, name of
        /// the DataTable, column to sort by}).
        /// </summary>
        public DataSet GetcboDaten(string[][] tables) => new Verwaltung.SqlFunktionen().GetcboDaten(tables);

        /// <summary>
        /// Selects the value in the drop-down list; the callers' lists are filled already, so the
        /// table arguments stay "0".
        /// </summary>
        public void SetDropDownValue(object value, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
        {
            dropDown.SelectedValue = value;
        }
    }
}
