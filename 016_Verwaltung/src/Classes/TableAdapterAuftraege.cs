using System.Data;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Table adapter over the orders: its query ends in a WHERE clause that the caller's condition ("AND …", optionally
    /// with ORDER BY) is appended to; the first column is the order's company (IDFirma).
    /// </summary>
    public class TableAdapterAuftraege
    {
        private const string Abfrage = "SELECT IDFirma, * FROM Auftraege WHERE 1 = 1 ";

        public DataTable GetData(string where) => SqlAccessor.GetDataTable(Abfrage + where);
    }
}
