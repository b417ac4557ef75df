using System.Data;
using System.Text.Json;

namespace MelnorioServer;

// The SOAP operations of the user jobs (issue 23): the business partners of the partner overview (J22,
// tblGeschaeftspartner).
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AlleGeschaeftspartnerErmitteln")]
    string AlleGeschaeftspartnerErmitteln();
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// Every business partner with its customer type, address and the names of who created and changed it, as a JSON
    /// list of 015 GeschaeftspartnerView (keys as the database names the columns; the client matches them in any case).
    /// </summary>
    public string AlleGeschaeftspartnerErmitteln()
    {
        DataTable table = _database.Query("SELECT g.*, t.Bezeichnung AS KundenTyp, a.UserID AS AngelegtBenutzer, b.UserID AS BearbeitetBenutzer "
            + "FROM tblGeschaeftspartner g LEFT JOIN tblGeschaeftspartnerKundenTyp t ON t.ID = g.KundenTypID "
            + "LEFT JOIN tblUser a ON a.ID = g.AngelegtVon LEFT JOIN tblUser b ON b.ID = g.BearbeitetVon ORDER BY g.GeschaeftspartnerName");
        return EntityRows.Json(table);
    }
}
