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

        /// <summary>
        /// Size in bytes of the file named by the delivery-point ID in the documents folder (Settings.Dokumente); 0 when there is none.
        /// </summary>
        public long GetFilesizeFromServer(string asid)
        {
            var file = new System.IO.FileInfo(System.IO.Path.Combine(Properties.Settings.Default.Dokumente, asid));
            return file.Exists ? file.Length : 0;
        }
    }
}
