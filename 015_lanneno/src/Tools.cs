using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

namespace lanneno
{
    public static class Tools
    {
        /// <summary>
        /// The value as T, or null for null and DBNull.
        /// </summary>
        public static T? GetValueOrNull<T>(object value) where T : struct
        {
            if (value == null || value == DBNull.Value)
                return null;
            return (T)Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// CSV text of the given columns (all columns when none are given): a header line with the
        /// column names, then one line per row; a field holding the separator, a quote or a line
        /// break is quoted with inner quotes doubled. UTF-8 with byte order mark.
        /// </summary>
        public static byte[] WriteDataTableToByteArray(DataTable table, List<string> columns, string separator)
        {
            var names = columns != null && columns.Count > 0
                ? columns
                : table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var sb = new StringBuilder();
            sb.AppendLine(string.Join(separator, names.Select(n => Quote(n, separator))));
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                sb.AppendLine(string.Join(separator, names.Select(n => Quote(Convert.ToString(row[n]), separator))));
            }
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, new UTF8Encoding(true)))
                {
                    writer.Write(sb.ToString());
                }
                return stream.ToArray();
            }
        }

        private static string Quote(string value, string separator)
        {
            if (value == null) return string.Empty;
            if (value.Contains(separator) || value.Contains("\"") || value.Contains("\n") || value.Contains("\r"))
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            return value;
        }
    }
}
