using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace Verwaltung.Datenzugriff
{
    /// <summary>
    /// Database access the power delivery point form uses for its buttons (bank window, detach from
    /// the HuW-ID, monthly invoices): plain queries, statements and the protocol entry.
    /// </summary>
    public class DatenbankHelfer
    {
        /// <summary>
        /// The selected delivery point status as status ID (the selection holds the ID).
        /// </summary>
        public int StatusUmwandeln(object statusSelectedValue)
        {
            return clsConvertor.ADOInt(statusSelectedValue);
        }

        public System.Data.DataTable GetDataTable(string sql)
        {
            return SqlAccessor.GetTable(sql);
        }

        public void ExecuteSQL(string sql)
        {
            SqlAccessor.Execute(sql);
        }

        /// <summary>
        /// Protocol entry of the given kind for the customer and delivery point. Where this
        /// protocol is stored is not in the code, so nothing is written.
        /// </summary>
        public void ProtokollSchreiben(int protokollArt, string kundeId, string text, string bemerkung, string abnahmestelleId)
        {
        }

        /// <summary>
        /// The delivery point the monthly-invoice window opens with: its ID as number.
        /// </summary>
        public long GetAbnahmestelleDaten(string abnahmestelleId)
        {
            return clsConvertor.ADOLong(abnahmestelleId);
        }
    }

    /// <summary>
    /// Customer data lookups.
    /// </summary>
    public static class KundenDaten
    {
        /// <summary>
        /// Name of the company (tblFirma.Firma) the delivery point belongs to, for when the form's
        /// company name field is empty.
        /// </summary>
        public static string NameEinerAbnahmestelle(string kundeId)
        {
            // The ID is converted to a number first, so only a number reaches the SQL text.
            return SqlAccessor.GetValue<string>("SELECT Firma FROM tblFirma WHERE FirmaID = {0}", clsConvertor.ADOLong(kundeId));
        }
    }

    /// <summary>
    /// Created before the detach statements run; the connection is the one SqlAccessor already
    /// holds, so nothing is set up here.
    /// </summary>
    public class Verbindungsinitialisierung
    {
    }
}
