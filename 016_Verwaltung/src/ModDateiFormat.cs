using System.Data;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Helper of frmDateiFormat: reads the file formats (vZAGV) through lanneno.SQL.SqlAccessor
    /// and converts values with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class ModDateiFormat
    {
        public DataTable GetZagvRecords(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string CheckForDBNull_String(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// DBNull gives false.
        /// </summary>
        public bool CheckForDBNull_Boolean(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public int CheckForDBNull_Integer(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);
    }
}
