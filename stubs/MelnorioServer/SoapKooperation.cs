using System.Data;
using System.Text.Json;

namespace MelnorioServer;

// The SOAP operations of the cooperation, commission and sales jobs (issue 24): the salary levels (J46,
// tblGehaltsStufenDaten).
public partial interface IMelnorioService
{
    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetGehaltsstufen")]
    string GetGehaltsstufen();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetGehaltsstufenByBeschreibung")]
    string GetGehaltsstufenByBeschreibung(string gehaltsstufeBeschreibung);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GetAktuelleGehaltsstufe")]
    string GetAktuelleGehaltsstufe(int gehaltsstufeId, string gehaltsstufeBeschreibung);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GehaltsStufenDatenTableSchemaErmitteln")]
    string GehaltsStufenDatenTableSchemaErmitteln();

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/CheckGehaltsstufe")]
    string CheckGehaltsstufe(string gehaltsstufenJson);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/GehaltsstuffeSpeichern")]
    void GehaltsstuffeSpeichern(string gehaltsstufeJson, long userID);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/DeleteGehaltsstufe")]
    void DeleteGehaltsstufe(string gehaltsstufeJson, long userID);
}

public sealed partial class MelnorioSoapService
{
    private const string GehaltsstufeSelect = "SELECT g.*, a.UserID AS AngelegtBenutzer, b.UserID AS BearbeitetBenutzer FROM tblGehaltsStufenDaten g "
        + "LEFT JOIN tblUser a ON a.ID = g.AngelegtVon LEFT JOIN tblUser b ON b.ID = g.BearbeitetVon ";

    public string GetGehaltsstufen() => GehaltsstufenJson(_database.Query(GehaltsstufeSelect + "ORDER BY g.Beschreibung, g.GueltigVon"));

    public string GetGehaltsstufenByBeschreibung(string gehaltsstufeBeschreibung)
        => GehaltsstufenJson(_database.Query(GehaltsstufeSelect + "WHERE g.Beschreibung = $1 ORDER BY g.GueltigVon", gehaltsstufeBeschreibung ?? ""));

    /// <summary>
    /// The other level of the same description valid today (the one the edited level would follow); "null" if none.
    /// </summary>
    public string GetAktuelleGehaltsstufe(int gehaltsstufeId, string gehaltsstufeBeschreibung)
    {
        DataTable table = _database.Query(GehaltsstufeSelect + "WHERE g.Beschreibung = $1 AND g.ID <> $2 AND CURRENT_DATE BETWEEN g.GueltigVon::date AND g.GueltigBis::date "
            + "ORDER BY g.GueltigVon DESC LIMIT 1", gehaltsstufeBeschreibung ?? "", gehaltsstufeId);
        return table.Rows.Count == 0 ? "null" : JsonSerializer.Serialize(GehaltsstufeObject(table, table.Rows[0]), PascalCase);
    }

    /// <summary>The columns of tblGehaltsStufenDaten with their sizes (015 TableSchema), named as the entity names them.</summary>
    public string GehaltsStufenDatenTableSchemaErmitteln()
    {
        string[] namen = { "ID", "Beschreibung", "GHEuro", "Provisionssatz", "AGAnteil", "SKZuschlag", "KostenJeTermin", "KostenJeOnlineLead",
            "GueltigVon", "GueltigBis", "AngelegtAm", "AngelegtVon", "BearbeitetAm", "BearbeitetVon" };
        DataTable columns = _database.Query("SELECT column_name, character_maximum_length, is_nullable, numeric_precision, numeric_scale, ordinal_position "
            + "FROM information_schema.columns WHERE table_name = 'tblgehaltsstufendaten' ORDER BY ordinal_position");
        return JsonSerializer.Serialize(new
        {
            TableName = "tblGehaltsStufenDaten",
            ColumnSchemas = columns.Rows.Cast<DataRow>().Select(c => new
            {
                ColumnName = namen.FirstOrDefault(n => string.Equals(n, (string)c["column_name"], StringComparison.OrdinalIgnoreCase)) ?? (string)c["column_name"],
                CharacterMaxLength = c["character_maximum_length"] == DBNull.Value ? (int?)null : Convert.ToInt32(c["character_maximum_length"]),
                DatabaseCatalog = "melnorio",
                IsNullable = (string)c["is_nullable"] == "YES",
                NumericPrecision = c["numeric_precision"] == DBNull.Value ? (int?)null : Convert.ToInt32(c["numeric_precision"]),
                NumericScale = c["numeric_scale"] == DBNull.Value ? (int?)null : Convert.ToInt32(c["numeric_scale"]),
                OrdinalPosition = Convert.ToInt32(c["ordinal_position"]),
                TableName = "tblGehaltsStufenDaten"
            }).ToList()
        }, PascalCase);
    }

    /// <summary>
    /// The period check of the levels of one description as they would be after the change (015 ZeitraumItemResult):
    /// two levels starting the same day fail (ValueExists), overlapping periods fail (ValueCausesOverlap), a gap between
    /// consecutive periods (ValueCausesTimeGap) or no level valid today (NoValidValueForToday) warn. The result is
    /// OverlapError, OverlapWarning or Success, the values the edit and overview forms switch on.
    /// </summary>
    public string CheckGehaltsstufe(string gehaltsstufenJson)
    {
        using JsonDocument document = JsonDocument.Parse(gehaltsstufenJson);
        var zeitraeume = document.RootElement.EnumerateArray()
            .Select(e => (Von: e.GetProperty("GueltigVon").GetDateTime().Date, Bis: e.GetProperty("GueltigBis").GetDateTime().Date))
            .OrderBy(z => z.Von).ToList();
        var meldungen = new List<int>();
        for (int i = 1; i < zeitraeume.Count; i++)
        {
            if (zeitraeume[i].Von == zeitraeume[i - 1].Von)
            {
                meldungen.Add(3);
            }
            else if (zeitraeume[i].Von <= zeitraeume[i - 1].Bis)
            {
                meldungen.Add(4);
            }
            else if (zeitraeume[i].Von > zeitraeume[i - 1].Bis.AddDays(1))
            {
                meldungen.Add(1);
            }
        }
        if (!zeitraeume.Any(z => z.Von <= DateTime.Today && z.Bis >= DateTime.Today))
        {
            meldungen.Add(2);
        }
        meldungen = meldungen.Distinct().ToList();
        int ergebnis = meldungen.Any(m => m == 3 || m == 4) ? 6 : meldungen.Any() ? 7 : 1;
        return JsonSerializer.Serialize(new { ZeitraumResult = ergebnis, ZeitraumResultMessages = meldungen });
    }

    /// <summary>Saves a level: a new one (ID 0) is added, an existing one changed; who and when are stamped.</summary>
    public void GehaltsstuffeSpeichern(string gehaltsstufeJson, long userID)
    {
        using JsonDocument document = JsonDocument.Parse(gehaltsstufeJson);
        JsonElement g = document.RootElement;
        object[] werte =
        {
            g.GetProperty("ID").GetInt32(), g.GetProperty("Beschreibung").GetString(), g.GetProperty("GHEuro").GetDecimal(),
            g.GetProperty("Provisionssatz").GetDecimal(), g.GetProperty("AGAnteil").GetDecimal(), g.GetProperty("SKZuschlag").GetDecimal(),
            g.GetProperty("KostenJeTermin").GetDecimal(), g.GetProperty("KostenJeOnlineLead").GetDecimal(),
            g.GetProperty("GueltigVon").GetDateTime(), g.GetProperty("GueltigBis").GetDateTime(), userID
        };
        if ((int)werte[0] == 0)
        {
            _database.Query("INSERT INTO tblGehaltsStufenDaten (Beschreibung, GHEuro, Provisionssatz, AGAnteil, SKZuschlag, KostenJeTermin, KostenJeOnlineLead, "
                + "GueltigVon, GueltigBis, AngelegtAm, AngelegtVon, BearbeitetAm, BearbeitetVon) "
                + "SELECT $2, $3, $4, $5, $6, $7, $8, $9, $10, LOCALTIMESTAMP, $11, LOCALTIMESTAMP, $11 WHERE $1 = 0", werte);
        }
        else
        {
            _database.Query("UPDATE tblGehaltsStufenDaten SET Beschreibung = $2, GHEuro = $3, Provisionssatz = $4, AGAnteil = $5, SKZuschlag = $6, "
                + "KostenJeTermin = $7, KostenJeOnlineLead = $8, GueltigVon = $9, GueltigBis = $10, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $11 "
                + "WHERE ID = $1", werte);
        }
    }

    public void DeleteGehaltsstufe(string gehaltsstufeJson, long userID)
    {
        using JsonDocument document = JsonDocument.Parse(gehaltsstufeJson);
        _database.Query("DELETE FROM tblGehaltsStufenDaten WHERE ID = $1", document.RootElement.GetProperty("ID").GetInt32());
    }

    private static Dictionary<string, object> GehaltsstufeObject(DataTable table, DataRow row)
        => table.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => row[c] == DBNull.Value ? null : row[c]);

    private static string GehaltsstufenJson(DataTable table)
        => JsonSerializer.Serialize(table.Rows.Cast<DataRow>().Select(row => GehaltsstufeObject(table, row)).ToList(), PascalCase);
}
