// Stands in for the customer operations of the application server's SOAP MelnorioService that the customer file's
// dialogs call: the customer's business partner, the declaration of membership (016 BeitrittserklaerungClient, frmBeitrittserklaerung) and the bank
// data check of delivery points (BankClient), the contract documents with their stored files (VertragsDocumentClientService).
using System.Data;
using System.ServiceModel;
using System.Text.Json;

namespace MelnorioServer;

public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/Beitritt")]
    void Beitritt(string idFirma, string smModul, string sofortmitgliedschaft, int idBenutzer);

    [OperationContract(Action = "http://tempuri.org/SMLieferVertrag")]
    string SMLieferVertrag(string idFirma, string schlagverteiler, int idBenutzer);

    [OperationContract(Action = "http://tempuri.org/GetVertragsDokumente")]
    string GetVertragsDokumente(long idFirma);

    [OperationContract(Action = "http://tempuri.org/GetVertragsDokumenteWithDokumentTypIDs")]
    string GetVertragsDokumenteWithDokumentTypIDs(long idFirma, int[] vertragsDokumentTypIDs);

    [OperationContract(Action = "http://tempuri.org/GetVertragsDokumentTypen")]
    string GetVertragsDokumentTypen();

    [OperationContract(Action = "http://tempuri.org/GetVertragsDokumentEnvelope")]
    string GetVertragsDokumentEnvelope(int? vertragsDokumentID, long idFirma);

    [OperationContract(Action = "http://tempuri.org/SaveEnvelope")]
    void SaveEnvelope(string envelopeJson);

    [OperationContract(Action = "http://tempuri.org/GetAktiveDienstleisterZuordnungFirma")]
    string GetAktiveDienstleisterZuordnungFirma(long firmaID);

    [OperationContract(Action = "http://tempuri.org/VertragsDokumentVorhanden")]
    bool VertragsDokumentVorhanden(long idFirma);

    [OperationContract(Action = "http://tempuri.org/BankdatenInAbnahmestellenVorhanden")]
    string BankdatenInAbnahmestellenVorhanden(string abnahmestellenIdsJson);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>One declaration per delivery point of the smart-meter module and of the immediate membership.</summary>
    public void Beitritt(string idFirma, string smModul, string sofortmitgliedschaft, int idBenutzer)
    {
        Erklaerungen(idFirma, "SMModul", smModul, idBenutzer);
        Erklaerungen(idFirma, "Sofortmitgliedschaft", sofortmitgliedschaft, idBenutzer);
    }

    /// <summary>One supply contract per delivery point of the distribution box; the numbers of the declarations written.</summary>
    public string SMLieferVertrag(string idFirma, string schlagverteiler, int idBenutzer)
        => string.Join(", ", Erklaerungen(idFirma, "Schlagverteiler", schlagverteiler, idBenutzer));

    private const string VertragsDokumentSql = "SELECT d.VertragsDokumentID, d.IDFirma, d.VertragsDokumentTypID, d.VirtualFileID, d.Unterschriftsdatum, "
        + "f.OriginalFileName AS FileName, t.Bezeichnung AS VertragsDokumentTyp FROM tblVertragsDokument d JOIN tblVertragsDokumentTyp t "
        + "ON t.VertragsDokumentTypID = d.VertragsDokumentTypID LEFT JOIN tblVirtualFile f ON f.VirtualFileID = d.VirtualFileID WHERE d.IDFirma = $1 ";

    /// <summary>The customer's contract documents with their type's name and file name, as JSON (015 VertragsDokument).</summary>
    public string GetVertragsDokumente(long idFirma)
        => EntityRows.Json(_database.Query(VertragsDokumentSql + "ORDER BY d.Unterschriftsdatum, d.VertragsDokumentID", idFirma));

    /// <summary>The customer's contract documents of the given types, as JSON.</summary>
    public string GetVertragsDokumenteWithDokumentTypIDs(long idFirma, int[] vertragsDokumentTypIDs)
        => EntityRows.Json(_database.Query(VertragsDokumentSql + "AND d.VertragsDokumentTypID = ANY($2) ORDER BY d.Unterschriftsdatum, d.VertragsDokumentID",
            idFirma, vertragsDokumentTypIDs ?? new int[0]));

    /// <summary>The document types, as JSON (015 VertragsDokumentTyp).</summary>
    public string GetVertragsDokumentTypen()
        => EntityRows.Json(_database.Query("SELECT VertragsDokumentTypID, Bezeichnung FROM tblVertragsDokumentTyp ORDER BY VertragsDokumentTypID"));

    /// <summary>
    /// A document with its file's name and bytes and each of the customer's delivery points, marked when assigned to it
    /// (015 VertragsDokumentEnvelope); without a document ID an empty one of the customer.
    /// </summary>
    public string GetVertragsDokumentEnvelope(int? vertragsDokumentID, long idFirma)
    {
        DataTable dokument = _database.Query("SELECT d.VertragsDokumentID, d.IDFirma, d.VertragsDokumentTypID, d.Unterschriftsdatum, f.OriginalFileName, f.Daten "
            + "FROM tblVertragsDokument d LEFT JOIN tblVirtualFile f ON f.VirtualFileID = d.VirtualFileID WHERE d.VertragsDokumentID = $1", (long)(vertragsDokumentID ?? 0));
        DataRow row = dokument.Rows.Count > 0 ? dokument.Rows[0] : null;
        long firma = row != null ? Convert.ToInt64(row["idfirma"]) : idFirma;
        var zuordnungen = _database.Query("SELECT a.IDAbnahmestelle, EXISTS (SELECT 1 FROM tblVertragsDokumentAsZuordnung z WHERE z.VertragsDokumentID = $2 "
            + "AND z.ASID = a.IDAbnahmestelle) FROM Abnahmestelle a WHERE a.IDFirma = $1 ORDER BY a.IDAbnahmestelle", firma, (long)(vertragsDokumentID ?? 0))
            .Rows.Cast<DataRow>().Select(r => new Dictionary<string, object> { ["ASID"] = Convert.ToInt64(r[0]), ["Zugeordnet"] = (bool)r[1] }).ToList();
        return JsonSerializer.Serialize(new Dictionary<string, object>
        {
            ["VertragsDokumentID"] = row != null ? Convert.ToInt32(row["vertragsdokumentid"]) : 0,
            ["IDFirma"] = firma,
            ["VertragsDokumentTypID"] = row != null ? Convert.ToInt32(row["vertragsdokumenttypid"]) : 0,
            ["Unterschriftsdatum"] = row?["unterschriftsdatum"] is DateTime datum ? datum : null,
            ["FileName"] = row?["originalfilename"] as string,
            ["FileBytes"] = row?["daten"] as byte[],
            ["AsZuordnungen"] = zuordnungen,
        });
    }

    /// <summary>
    /// Stores the document of the envelope: its type and date, a new file when the envelope carries another file than
    /// the one stored, and the delivery points marked as assigned.
    /// </summary>
    public void SaveEnvelope(string envelopeJson)
    {
        JsonElement envelope = JsonDocument.Parse(envelopeJson).RootElement;
        long id = Property(envelope, "VertragsDokumentID")?.GetInt64() ?? 0;
        string fileName = Property(envelope, "FileName")?.GetString();
        byte[] bytes = Property(envelope, "FileBytes") is JsonElement b && b.ValueKind == JsonValueKind.String ? b.GetBytesFromBase64() : null;
        DateTime? datum = Property(envelope, "Unterschriftsdatum") is JsonElement d && d.ValueKind == JsonValueKind.String ? d.GetDateTime() : null;
        object datei = DBNull.Value;
        DataTable gespeichert = _database.Query("SELECT f.VirtualFileID, f.OriginalFileName, f.Daten FROM tblVertragsDokument d "
            + "JOIN tblVirtualFile f ON f.VirtualFileID = d.VirtualFileID WHERE d.VertragsDokumentID = $1", id);
        if (gespeichert.Rows.Count > 0 && (string)gespeichert.Rows[0][1] == fileName && ((byte[])gespeichert.Rows[0][2]).SequenceEqual(bytes ?? new byte[0]))
        {
            datei = gespeichert.Rows[0][0];
        }
        else if (bytes != null)
        {
            datei = _database.Query("INSERT INTO tblVirtualFile (OriginalFileName, Daten) VALUES ($1, $2) RETURNING VirtualFileID", fileName, bytes).Rows[0][0];
        }
        object typ = Property(envelope, "VertragsDokumentTypID")?.GetInt32() ?? 0;
        object unterschrift = datum.HasValue ? datum.Value : DBNull.Value;
        if (id != 0 && _database.Query("SELECT 1 FROM tblVertragsDokument WHERE VertragsDokumentID = $1", id).Rows.Count > 0)
        {
            _database.Query("UPDATE tblVertragsDokument SET VertragsDokumentTypID = $2, Unterschriftsdatum = $3, VirtualFileID = $4 WHERE VertragsDokumentID = $1",
                id, typ, unterschrift, datei);
        }
        else
        {
            id = Convert.ToInt64(_database.Query("INSERT INTO tblVertragsDokument (IDFirma, VertragsDokumentTypID, Unterschriftsdatum, VirtualFileID) "
                + "VALUES ($1, $2, $3, $4) RETURNING VertragsDokumentID", Property(envelope, "IDFirma")?.GetInt64() ?? 0, typ, unterschrift, datei).Rows[0][0]);
        }
        _database.Query("DELETE FROM tblVertragsDokumentAsZuordnung WHERE VertragsDokumentID = $1", id);
        foreach (JsonElement zuordnung in Property(envelope, "AsZuordnungen")?.EnumerateArray() ?? Enumerable.Empty<JsonElement>())
        {
            if (Property(zuordnung, "Zugeordnet")?.GetBoolean() == true)
            {
                _database.Query("INSERT INTO tblVertragsDokumentAsZuordnung (VertragsDokumentID, ASID) VALUES ($1, $2)", id, Property(zuordnung, "ASID").Value.GetInt64());
            }
        }
    }

    /// <summary>The customer's business-partner assignment valid today, as JSON (015 LannenoGeschaeftspartnerZuFirma; "null" without one).</summary>
    public string GetAktiveDienstleisterZuordnungFirma(long firmaID)
        => EntityRows.FirstJson(_database.Query("SELECT z.*, g.KundenTypID, t.Bezeichnung AS KundenTyp FROM tblGeschaeftspartnerZuFirma z "
            + "JOIN tblGeschaeftspartner g ON g.GeschaeftspartnerID = z.GeschaeftspartnerID LEFT JOIN tblGeschaeftspartnerKundenTyp t ON t.ID = g.KundenTypID "
            + "WHERE z.FirmaID = $1 AND NOT z.Inaktiv AND LOCALTIMESTAMP BETWEEN z.GueltigVon AND z.GueltigBis ORDER BY z.GueltigVon DESC LIMIT 1", firmaID));

    /// <summary>Whether the customer has a contract document (the customer file marks its button).</summary>
    public bool VertragsDokumentVorhanden(long idFirma)
        => _database.Query("SELECT 1 FROM tblVertragsDokument WHERE IDFirma = $1 LIMIT 1", idFirma).Rows.Count > 0;

    /// <summary>The delivery points of the list (JSON) that have an IBAN, as a JSON list.</summary>
    public string BankdatenInAbnahmestellenVorhanden(string abnahmestellenIdsJson)
    {
        long[] ids = JsonSerializer.Deserialize<long[]>(abnahmestellenIdsJson ?? "[]") ?? new long[0];
        var mitBank = _database.Query("SELECT IDAbnahmestelle FROM tblAbnahmestelleBank WHERE IDAbnahmestelle = ANY($1) AND COALESCE(IBAN, '') <> '' "
            + "ORDER BY IDAbnahmestelle", ids).Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row[0])).ToList();
        return JsonSerializer.Serialize(mitBank);
    }

    private List<long> Erklaerungen(string idFirma, string art, string abnahmestellen, int idBenutzer)
    {
        var ids = new List<long>();
        foreach (string abnahmestelle in (abnahmestellen ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            ids.Add(Convert.ToInt64(_database.Query("INSERT INTO tblBeitrittserklaerung (IDFirma, Art, IDAbnahmestelle, IDBenutzer) VALUES ($1, $2, $3, $4) RETURNING ID",
                long.Parse(idFirma), art, long.Parse(abnahmestelle), (long)idBenutzer).Rows[0][0]));
        }
        return ids;
    }
}
