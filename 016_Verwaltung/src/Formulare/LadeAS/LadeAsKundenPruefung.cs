using System.Data;
using ErrorOr;

namespace Verwaltung
{
    /// <summary>
    /// Product kinds of e-mobility installations, as the offer check of frmLadeAs compares a
    /// customer's installation type with LadeAS. Only the member the caller uses; its number is
    /// not known.
    /// </summary>
    public enum EletroMobilProdukte
    {
        LadeAS = 0
    }

    /// <summary>
    /// A customer as the offer check of frmLadeAs reads it: its id and the type of its installation.
    /// </summary>
    public class LadeAsKunde
    {
        public long ID { get; set; }

        public EletroMobilProdukte AnlageType { get; set; }
    }

    /// <summary>
    /// The customer look-up the offer check of frmLadeAs calls. No client, route or table for it
    /// is known in this code, so every look-up answers "not found" and the caller skips the
    /// customer (it tests IsError first).
    /// </summary>
    public class LadeAsKundeClient
    {
        public ErrorOr<LadeAsKunde> GetCustomerByID(long id)
        {
            return Error.NotFound(description: "Kein Kunde " + id + " (keine Kunden-Schnittstelle bekannt)");
        }
    }

    /// <summary>
    /// The table adapter the offer check of frmLadeAs uses to undo the uploaded measurements of a
    /// position. Its table and SQL are not in this code: GetData gives an empty table and Fill
    /// changes nothing.
    /// </summary>
    public class VoltNetworkConnectionDataTableAdapter
    {
        public DataTable GetData()
        {
            return new DataTable("VoltNetworkConnection");
        }

        public void Fill(DataTable dataTable, long idPosition, long idKunde)
        {
        }
    }
}
