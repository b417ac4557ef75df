using System.Data;
using System.ServiceModel;
using System.Text.Json;

namespace MelnorioServer;

// Stands in for the application server's operations over db/88-dokumente-vertriebsstempel.sql: the documents
// of a record (016 DokumenteClient, as 015 DokumenteService describes) and the change of the customers' sales stamp
// (016 VertriebsstempelClient, as 015 VertriebsstempelService describes).
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/GetDokumente")]
    string GetDokumente(string zuordnungJson, long id);

    [OperationContract(Action = "http://tempuri.org/SaveDokumente")]
    void SaveDokumente(string dokumentenZuordnungJson, string dokumenteJson);

    [OperationContract(Action = "http://tempuri.org/DeleteDokument")]
    void DeleteDokument(string zuordnungJson, string dokumentJson);

    [OperationContract(Action = "http://tempuri.org/GetVirtualFile")]
    string GetVirtualFile(int virtualFileID);

    [OperationContract(Action = "http://tempuri.org/DownloadFile")]
    byte[] DownloadFile(string pfad, string dateiname);

    [OperationContract(Action = "http://tempuri.org/VertriebsstempelAendern")]
    string VertriebsstempelAendern(string firmenIdsJson, long levelAgreementID, long idUser);

    [OperationContract(Action = "http://tempuri.org/VertriebsstempelUeberschreiben")]
    string VertriebsstempelUeberschreiben(string firmenIdsJson, long levelAgreementID, long idUser);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The document table of each kind of record (015 DokumentenZuordnung: 1 contact, 2 charging product, 3 special
    /// condition, 4 user contact): table, key, owner column, file name and path columns. A contact's documents are
    /// kontaktdocs of 50-kontakte.sql (the file name in DokumentName, no folder).
    /// </summary>
    private static (string Tabelle, string Schluessel, string Besitzer, string Dateiname, string DateiTyp, string Pfad, string VirtualFile) DokumentTabelle(string zuordnungJson)
        => JsonSerializer.Deserialize<int>(zuordnungJson) switch
        {
            1 => ("kontaktdocs", "KontaktDocsID", "KontaktID", "DokumentName", "NULL", "NULL", "NULL::integer"),
            2 => ("tblLadeASDocs", "LadeAsDocID", "LadeProduktID", "Dateiname", "DateiTyp", "Pfad", "VirtualFileID"),
            3 => ("tblSonderkonditionKundeAnhang", "SonderkonditionKundeAnhangID", "SonderkonditionKundeID", "Dateiname", "NULL", "Pfad", "VirtualFileID"),
            4 => ("tblUserKontaktDocs", "ID", "KontaktID", "Dateiname", "DateiTyp", "Pfad", "VirtualFileID"),
            // As DokumenteService: a kind without a case is an error (UnhandledEnumValueException).
            int andere => throw new FaultException("Unbehandelter Wert der Dokumentenzuordnung: " + andere),
        };

    /// <summary>
    /// The record's documents as a JSON list of 015 DokumentView (PrimaryKeyID the document's own key), newest first.
    /// </summary>
    public string GetDokumente(string zuordnungJson, long id)
    {
        var t = DokumentTabelle(zuordnungJson);
        DataTable rows = _database.Query($"SELECT {t.Schluessel} AS PrimaryKeyID, {t.Dateiname} AS Dateiname, {t.DateiTyp} AS DateiTyp, "
            + $"{t.VirtualFile} AS VirtualFileID, {t.Pfad} AS Pfad FROM {t.Tabelle} WHERE {t.Besitzer} = $1 ORDER BY {t.Schluessel} DESC", id);
        return EntityRows.Json(rows);
    }

    /// <summary>
    /// Stores each document for the record its PrimaryKeyID names (as DokumenteService.Save; each on its own).
    /// </summary>
    public void SaveDokumente(string dokumentenZuordnungJson, string dokumenteJson)
    {
        var t = DokumentTabelle(dokumentenZuordnungJson);
        using JsonDocument dokumente = JsonDocument.Parse(dokumenteJson);
        foreach (JsonElement dokument in dokumente.RootElement.EnumerateArray())
        {
            string Text(string name) => dokument.TryGetProperty(name, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
            object virtualFile = dokument.TryGetProperty("VirtualFileID", out JsonElement vf) && vf.ValueKind == JsonValueKind.Number ? vf.GetInt32() : DBNull.Value;
            long besitzer = dokument.GetProperty("PrimaryKeyID").GetInt64();
            if (t.Tabelle == "kontaktdocs")
            {
                _database.Query("INSERT INTO kontaktdocs (KontaktID, DokumentName) VALUES ($1, $2)", besitzer, Text("Dateiname"));
            }
            else if (t.Tabelle == "tblSonderkonditionKundeAnhang")
            {
                _database.Query("INSERT INTO tblSonderkonditionKundeAnhang (SonderkonditionKundeID, Dateiname, Pfad, VirtualFileID) VALUES ($1, $2, $3, $4)",
                    (int)besitzer, Text("Dateiname"), Text("Pfad"), virtualFile);
            }
            else
            {
                _database.Query($"INSERT INTO {t.Tabelle} ({t.Besitzer}, Dateiname, DateiTyp, Pfad, VirtualFileID) VALUES ($1, $2, $3, $4, $5)",
                    besitzer, Text("Dateiname"), Text("DateiTyp"), Text("Pfad"), virtualFile);
            }
        }
    }

    /// <summary>
    /// Deletes the document with the key PrimaryKeyID, then its stored file if it names one (as DokumenteService.Delete).
    /// </summary>
    public void DeleteDokument(string zuordnungJson, string dokumentJson)
    {
        var t = DokumentTabelle(zuordnungJson);
        using JsonDocument dokument = JsonDocument.Parse(dokumentJson);
        _database.Query($"DELETE FROM {t.Tabelle} WHERE {t.Schluessel} = $1", dokument.RootElement.GetProperty("PrimaryKeyID").GetInt64());
        if (dokument.RootElement.TryGetProperty("VirtualFileID", out JsonElement vf) && vf.ValueKind == JsonValueKind.Number)
        {
            _database.Query("DELETE FROM tblVirtualFile WHERE VirtualFileID = $1", vf.GetInt32());
        }
    }

    /// <summary>
    /// A stored file as 015 VirtualFileResult (FileBytes, FileName); null when there is none.
    /// </summary>
    public string GetVirtualFile(int virtualFileID)
    {
        DataTable rows = _database.Query("SELECT OriginalFileName, Daten FROM tblVirtualFile WHERE VirtualFileID = $1", virtualFileID);
        return rows.Rows.Count == 0 ? null
            : JsonSerializer.Serialize(new { FileBytes = Convert.ToBase64String((byte[])rows.Rows[0]["Daten"]), FileName = (string)rows.Rows[0]["OriginalFileName"] });
    }

    /// <summary>
    /// The bytes of a document's file in its folder; only a file a document row names (folder and name) is read, else
    /// null.
    /// </summary>
    public byte[] DownloadFile(string pfad, string dateiname)
    {
        DataTable rows = _database.Query("SELECT 1 FROM tblLadeASDocs WHERE Pfad = $1 AND Dateiname = $2 UNION ALL "
            + "SELECT 1 FROM tblSonderkonditionKundeAnhang WHERE Pfad = $1 AND Dateiname = $2 UNION ALL "
            + "SELECT 1 FROM tblUserKontaktDocs WHERE Pfad = $1 AND Dateiname = $2", pfad ?? "", dateiname ?? "");
        string datei = Path.Combine(pfad ?? "", dateiname ?? "");
        return rows.Rows.Count > 0 && File.Exists(datei) ? File.ReadAllBytes(datei) : null;
    }

    /// <summary>
    /// Gives each customer that is not deleted a new reference to the stamp and writes the stamp into the customer
    /// (one statement each); unknown and deleted customers are skipped. Answers the IDs that failed.
    /// </summary>
    public string VertriebsstempelAendern(string firmenIdsJson, long levelAgreementID, long idUser)
    {
        object[] stempel = Stempel(levelAgreementID);
        var fehler = new List<long>();
        foreach (long kunde in Kunden(firmenIdsJson))
        {
            try
            {
                _database.Query("WITH r AS (INSERT INTO tblUserAgreementReference (RefType, RefID, IDLvlAgreement, EffectiveFrom, IDUserCreated, IDUserChanged) "
                    + "VALUES (1, $1, $2, date_trunc('month', LOCALTIMESTAMP), $3, $3)) " + StempelUpdate, Args(kunde, stempel, levelAgreementID, idUser));
            }
            catch (Npgsql.PostgresException)
            {
                fehler.Add(kunde);
            }
        }
        return JsonSerializer.Serialize(fehler);
    }

    /// <summary>
    /// Sets the stamp on the customer's one reference (a new one where he has none) and writes it into the customer;
    /// a customer with more than one reference is left as he is and answered as failed.
    /// </summary>
    public string VertriebsstempelUeberschreiben(string firmenIdsJson, long levelAgreementID, long idUser)
    {
        object[] stempel = Stempel(levelAgreementID);
        var fehler = new List<long>();
        foreach (long kunde in Kunden(firmenIdsJson))
        {
            long anzahl = Convert.ToInt64(_database.Query("SELECT count(*) FROM tblUserAgreementReference WHERE RefType = 1 AND RefID = $1", kunde).Rows[0][0]);
            if (anzahl > 1)
            {
                fehler.Add(kunde);
                continue;
            }
            string referenz = anzahl == 0
                ? "INSERT INTO tblUserAgreementReference (RefType, RefID, IDLvlAgreement, EffectiveFrom, IDUserCreated, IDUserChanged) "
                  + "VALUES (1, $1, $2, date_trunc('month', LOCALTIMESTAMP), $3, $3)"
                : "UPDATE tblUserAgreementReference SET IDLvlAgreement = $2, IDUserChanged = $3, DateChanged = LOCALTIMESTAMP WHERE RefType = 1 AND RefID = $1";
            _database.Query("WITH r AS (" + referenz + ") " + StempelUpdate, Args(kunde, stempel, levelAgreementID, idUser));
        }
        return JsonSerializer.Serialize(fehler);
    }

    private const string StempelUpdate = "UPDATE Firmen SET VDID = $4, RDID = $5, VPID = $6, UVPID = $7, RAID = $8, URAID = $9, TGID = $10, "
        + "RL_S = $11, TG_S = $12 WHERE ID = $1";

    private static object[] Args(long kunde, object[] stempel, long levelAgreementID, long idUser)
        => new object[] { kunde, levelAgreementID, idUser }.Concat(stempel).ToArray();

    /// <summary>
    /// The customers of the list that exist and are not deleted.
    /// </summary>
    private IEnumerable<long> Kunden(string firmenIdsJson)
    {
        long[] ids = JsonSerializer.Deserialize<long[]>(firmenIdsJson) ?? new long[0];
        return _database.Query("SELECT ID FROM Firmen WHERE ID = ANY($1) AND COALESCE(Deleted, 0) = 0 ORDER BY ID", ids)
            .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToList();
    }

    /// <summary>
    /// The stamp of a level as 015 AgreemnetLevel.GetStamp builds it from UserStampView: each level's VPID into the
    /// field of its level type (OldStamp.SetField), then the gaps filled from above (FillEmptyFields). Answers
    /// VDID, RDID, VPID, UVPID, RAID, URAID, TGID, RL_S, TG_S.
    /// </summary>
    private object[] Stempel(long levelAgreementID)
    {
        DataTable rows = _database.Query("SELECT IDLevel1, VPID1, IDLevel2, VPID2, IDLevel3, VPID3, IDLevel4, VPID4 FROM UserStampView WHERE LevelAgreementID = $1", levelAgreementID);
        if (rows.Rows.Count == 0)
        {
            throw new FaultException("Vertriebsstempel " + levelAgreementID + " nicht gefunden.");
        }
        var f = new Dictionary<string, string> { ["VDID"] = "", ["RDID"] = "", ["VPID"] = "", ["UVPID"] = "", ["RAID"] = "", ["URAID"] = "", ["TGID"] = "", ["RL_S"] = "", ["TG_S"] = "" };
        // 015 UserAgreementLevelType: 1 VD, 2 RD, 3 RL, 4 GL, 5 RA, 6 URA, 7 TG, 8 TGS_RL, 9 TGS_GL.
        string[] feld = { null, "VDID", "RDID", "VPID", "UVPID", "RAID", "URAID", "TGID", "RL_S", "TG_S" };
        for (int i = 0; i < 4; i++)
        {
            if (rows.Rows[0][2 * i] is int typ && typ < feld.Length && feld[typ] != null)
            {
                f[feld[typ]] = rows.Rows[0][2 * i + 1] as string ?? "";
            }
        }
        if (f["RDID"] == "") f["RDID"] = f["VDID"];
        if (f["VPID"] == "" && f["RAID"] == "" && f["RL_S"] == "") f["VPID"] = f["RDID"];
        if (f["UVPID"] == "" && f["RAID"] == "" && f["TGID"] == "" && f["RL_S"] == "") f["UVPID"] = f["VPID"];
        if (f["URAID"] == "" && f["RAID"] != "") f["URAID"] = f["RAID"];
        if (f["TG_S"] == "" && f["RL_S"] != "") f["TG_S"] = f["RL_S"];
        return new object[] { f["VDID"], f["RDID"], f["VPID"], f["UVPID"], f["RAID"], f["URAID"], f["TGID"], f["RL_S"], f["TG_S"] };
    }
}
