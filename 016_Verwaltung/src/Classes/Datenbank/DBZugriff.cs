using System.Data;
using lanneno.SQL;

namespace Verwaltung.Datenbank
{
    /// <summary>
    /// Legacy SQL helper of the invoicing code: reads through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class DBZugriff
    {
        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);
    }
}
