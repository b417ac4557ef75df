using System.Data;
using System.Text.Json;

namespace MelnorioServer;

// The SOAP operations of the user jobs: the business partners of the partner overview
// (tblGeschaeftspartner) and the column sizes of their address (tblDienstleisterIdentAdresse) for the edit form.
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/AlleGeschaeftspartnerErmitteln")]
    string AlleGeschaeftspartnerErmitteln();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetDienstleisterIdentAdresseTableSchema")]
    string GetDienstleisterIdentAdresseTableSchema();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GeschaeftspartnerZuFirmenErmitteln")]
    string GeschaeftspartnerZuFirmenErmitteln(int geschaeftspartnerID);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GeschaeftspartnerZuAbnahmestellenErmitteln")]
    string GeschaeftspartnerZuAbnahmestellenErmitteln(int geschaeftspartnerID);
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

    /// <summary>The columns of tblDienstleisterIdentAdresse with their sizes (015 TableSchema), named as 015 LannenoDienstleisterIdentAdresse names them.</summary>
    public string GetDienstleisterIdentAdresseTableSchema() => Schema("tblDienstleisterIdentAdresse", "DienstleisterIdentAdresseID", "Strasse",
        "HausNummer", "HausNummerZusatz", "Postfach", "PLZ", "Ort", "AdressZusatz", "LaenderkennzeichenID", "AngelegtAm", "AngelegtVon",
        "BearbeitetAm", "BearbeitetVon");

    /// <summary>The customers assigned to a partner (015 GeschaeftspartnerZuFirmaView) with their name and address.</summary>
    public string GeschaeftspartnerZuFirmenErmitteln(int geschaeftspartnerID)
        => EntityRows.Json(_database.Query("SELECT z.*, g.KundenTypID, t.Bezeichnung AS KundenTyp, f.Mitgliedsnr, f.Firma, f.Vorname, f.Nachname, f.Strasse, f.Hausnr, "
            + "f.PLZ, f.Ort, a.UserID AS AngelegtBenutzer, b.UserID AS BearbeitetBenutzer FROM tblGeschaeftspartnerZuFirma z "
            + "JOIN tblGeschaeftspartner g ON g.GeschaeftspartnerID = z.GeschaeftspartnerID LEFT JOIN tblGeschaeftspartnerKundenTyp t ON t.ID = g.KundenTypID "
            + "LEFT JOIN Firmen f ON f.ID = z.FirmaID LEFT JOIN tblUser a ON a.ID = z.AngelegtVon LEFT JOIN tblUser b ON b.ID = z.BearbeitetVon "
            + "WHERE z.GeschaeftspartnerID = $1 ORDER BY z.GueltigVon", geschaeftspartnerID));

    /// <summary>The delivery points assigned to a partner (015 GeschaeftspartnerZuAbnahmestelleView) with their customer.</summary>
    public string GeschaeftspartnerZuAbnahmestellenErmitteln(int geschaeftspartnerID)
        => EntityRows.Json(_database.Query("SELECT z.*, g.KundenTypID, t.Bezeichnung AS KundenTyp, CASE z.ProduktID WHEN 1 THEN 'Strom' WHEN 2 THEN 'Gas' END AS Produkt, "
            + "f.ID AS IDFirma, f.Mitgliedsnr, f.Firma, f.Vorname, f.Nachname, f.Strasse, f.Hausnr, f.PLZ, f.Ort, a.UserID AS AngelegtBenutzer, "
            + "b.UserID AS BearbeitetBenutzer FROM tblGeschaeftspartnerZuAbnahmestelle z JOIN tblGeschaeftspartner g ON g.GeschaeftspartnerID = z.GeschaeftspartnerID "
            + "LEFT JOIN tblGeschaeftspartnerKundenTyp t ON t.ID = g.KundenTypID LEFT JOIN Abnahmestelle s ON s.IDAbnahmestelle = z.ASID "
            + "LEFT JOIN Firmen f ON f.ID = s.IDFirma LEFT JOIN tblUser a ON a.ID = z.AngelegtVon LEFT JOIN tblUser b ON b.ID = z.BearbeitetVon "
            + "WHERE z.GeschaeftspartnerID = $1 ORDER BY z.GueltigVon", geschaeftspartnerID));
}
