namespace MelnorioServer;

// The SOAP operations of the session and the main window: the notices the windows read by number (tblMeldung).
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetMeldung")]
    string GetMeldung(string meldungJson);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The text (Beschreibung) of the notice whose number the JSON holds (the client serializes the enum as its
    /// number); null for an unknown notice.
    /// </summary>
    public string GetMeldung(string meldungJson)
    {
        var rows = _database.Query("SELECT Beschreibung FROM tblMeldung WHERE MeldungID = $1", System.Text.Json.JsonSerializer.Deserialize<int>(meldungJson)).Rows;
        return rows.Count > 0 ? rows[0][0] as string : null;
    }
}
