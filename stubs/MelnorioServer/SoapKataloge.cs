using System.ServiceModel;

namespace MelnorioServer;

// Stands for the application server's operations of the sales-partner customer access (016
// VertriebspartnerKundenZugriffClient) over tblVertriebspartnerKundenZugriff, and the customer of a search view
// (KundeClient.GetKundensucheView) its edit form shows.
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/GetVertriebspartnerKundenZugriff")]
    string GetVertriebspartnerKundenZugriff();

    [OperationContract(Action = "http://tempuri.org/GetVertriebspartnerKundenZugriffFirma")]
    string GetVertriebspartnerKundenZugriffFirma(long firmaId);

    [OperationContract(Action = "http://tempuri.org/GetVertriebspartnerKundenZugriffTableSchema")]
    string GetVertriebspartnerKundenZugriffTableSchema();

    [OperationContract(Action = "http://tempuri.org/SaveVertriebspartnerKundenZugriff")]
    string SaveVertriebspartnerKundenZugriff(string entityJson, long userID);

    [OperationContract(Action = "http://tempuri.org/VertriebspartnerKundenZugriffVorhanden")]
    bool VertriebspartnerKundenZugriffVorhanden(long firmaID, long userID);

    [OperationContract(Action = "http://tempuri.org/GetKundensucheView")]
    string GetKundensucheView(long firmaID);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>Every access with the partner's name and VPID and who created and last changed it.</summary>
    public string GetVertriebspartnerKundenZugriff()
        => EntityRows.Json(_database.Query("SELECT * FROM vwVertriebspartnerKundenZugriff ORDER BY FirmaID, VertriebspartnerKundenZugriffID"));

    public string GetVertriebspartnerKundenZugriffFirma(long firmaId)
        => EntityRows.Json(_database.Query("SELECT * FROM vwVertriebspartnerKundenZugriff WHERE FirmaID = $1 ORDER BY VertriebspartnerKundenZugriffID", firmaId));

    public string GetVertriebspartnerKundenZugriffTableSchema()
        => Schema("tblVertriebspartnerKundenZugriff", "VertriebspartnerKundenZugriffID", "FirmaID", "UserID", "Bemerkung", "AngelegtAm", "AngelegtVon",
            "BearbeitetAm", "BearbeitetVon");

    /// <summary>Writes the access (created by and at on insert, changed by and at always) and returns it as the list shows it.</summary>
    public string SaveVertriebspartnerKundenZugriff(string entityJson, long userID)
        => KonfigurationSpeichern("tblVertriebspartnerKundenZugriff", "VertriebspartnerKundenZugriffID", "vwVertriebspartnerKundenZugriff", entityJson, userID);

    public bool VertriebspartnerKundenZugriffVorhanden(long firmaID, long userID)
        => _database.Query("SELECT 1 FROM tblVertriebspartnerKundenZugriff WHERE FirmaID = $1 AND UserID = $2", firmaID, userID).Rows.Count > 0;

    /// <summary>The customer as the customer search lists it (015 KundensucheView).</summary>
    public string GetKundensucheView(long firmaID)
        => EntityRows.FirstJson(_database.Query("SELECT *, IDKundenTyp AS KundenTypID FROM Firmen WHERE ID = $1", firmaID));
}
