// Stands in for the customer operations of the application server's SOAP MelnorioService that the customer file's
// dialogs call: the customer's business partner, the declaration of membership (016 BeitrittserklaerungClient, frmBeitrittserklaerung) and the bank
// data check of delivery points (BankClient), the contract documents (VertragsDocumentClientService).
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

    /// <summary>The customer's contract documents with their type's name, as JSON (015 VertragsDokument).</summary>
    public string GetVertragsDokumente(long idFirma)
        => EntityRows.Json(_database.Query("SELECT d.VertragsDokumentID, d.IDFirma, d.VertragsDokumentTypID, d.VirtualFileID, d.Unterschriftsdatum, "
            + "d.FileName, t.Bezeichnung AS VertragsDokumentTyp FROM tblVertragsDokument d JOIN tblVertragsDokumentTyp t "
            + "ON t.VertragsDokumentTypID = d.VertragsDokumentTypID WHERE d.IDFirma = $1 ORDER BY d.Unterschriftsdatum, d.VertragsDokumentID", idFirma));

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
