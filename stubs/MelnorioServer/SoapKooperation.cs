using System.Data;
using System.Text.Json;

namespace MelnorioServer;

// The SOAP operations of the cooperation, commission and sales jobs: the salary levels
// (tblGehaltsStufenDaten), the sales centre overview (tblInteressentenAkquise summed per customer) and the
// commission settlement import (Provisionsabrechnung).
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

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/VertriebscenterUebersichtErmitteln")]
    string VertriebscenterUebersichtErmitteln(int akquiseProdukt, int akquiseKategorie, int akquiseStatus, int kundenStatus, DateTime? wiedervorlageVon,
        DateTime? wiedervorlageBis, string kontaktartIDsJson, string vertriebsstrukturJson, long userID, int page, int pageSize);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/VerfuegbareAkquiseProdukteProFirmaErmitteln")]
    string VerfuegbareAkquiseProdukteProFirmaErmitteln(string firmenIdsJson);

    [System.ServiceModel.OperationContract(Action = "http://tempuri.org/ProvisionImportStarten")]
    string ProvisionImportStarten(string fileTablesJson, string cultureInfoJson);
}

public sealed partial class MelnorioSoapService
{
    private const string GehaltsstufeSelect = "SELECT g.*, a.UserID AS AngelegtBenutzer, b.UserID AS BearbeitetBenutzer FROM tblGehaltsStufenDaten g "
        + "LEFT JOIN tblUser a ON a.ID = g.AngelegtVon LEFT JOIN tblUser b ON b.ID = g.BearbeitetVon ";

    public string GetGehaltsstufen() => EntityRows.Json(_database.Query(GehaltsstufeSelect + "ORDER BY g.Beschreibung, g.GueltigVon"));

    public string GetGehaltsstufenByBeschreibung(string gehaltsstufeBeschreibung)
        => EntityRows.Json(_database.Query(GehaltsstufeSelect + "WHERE g.Beschreibung = $1 ORDER BY g.GueltigVon", gehaltsstufeBeschreibung ?? ""));

    /// <summary>
    /// The other level of the same description valid today (the one the edited level would follow); "null" if none.
    /// </summary>
    public string GetAktuelleGehaltsstufe(int gehaltsstufeId, string gehaltsstufeBeschreibung)
    {
        DataTable table = _database.Query(GehaltsstufeSelect + "WHERE g.Beschreibung = $1 AND g.ID <> $2 AND CURRENT_DATE BETWEEN g.GueltigVon::date AND g.GueltigBis::date "
            + "ORDER BY g.GueltigVon DESC LIMIT 1", gehaltsstufeBeschreibung ?? "", gehaltsstufeId);
        return EntityRows.FirstJson(table);
    }

    /// <summary>The columns of tblGehaltsStufenDaten with their sizes (015 TableSchema), named as the entity names them.</summary>
    public string GehaltsStufenDatenTableSchemaErmitteln()
        => Schema("tblGehaltsStufenDaten", "ID", "Beschreibung", "GHEuro", "Provisionssatz", "AGAnteil", "SKZuschlag", "KostenJeTermin",
            "KostenJeOnlineLead", "GueltigVon", "GueltigBis", "AngelegtAm", "AngelegtVon", "BearbeitetAm", "BearbeitetVon");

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

    /// <summary>
    /// The sales centre overview (015 VertriebscenterUebersichtService): the customers with valid acquisitions, narrowed
    /// by product (Strom und Gas = both), category (Interesse, Cross-Selling), status (Gewonnen, Verloren), customer
    /// status (Alle = 1, 3, 5), follow-up date range, the acquisitions' contact types and the sales partner (the
    /// structure fields of more than four characters, matched as the end of the customer's VPID); per customer the
    /// potentials in kWh, the gross margin (amount × desired mark-up in ct/kWh), the highest probability and the score
    /// (as 016 Berechnungen: per acquisition the weighted points of its margin band and of its probability); one page of them, 1-based.
    /// </summary>
    public string VertriebscenterUebersichtErmitteln(int akquiseProdukt, int akquiseKategorie, int akquiseStatus, int kundenStatus, DateTime? wiedervorlageVon,
        DateTime? wiedervorlageBis, string kontaktartIDsJson, string vertriebsstrukturJson, long userID, int page, int pageSize)
    {
        int[] produkte = akquiseProdukt == 10 ? new[] { 1, 2 } : akquiseProdukt == 0 ? Array.Empty<int>() : new[] { akquiseProdukt };
        int[] kundenStatusWerte = kundenStatus == 200 ? new[] { 1, 3, 5 } : new[] { kundenStatus };
        long[] kontaktarten = string.IsNullOrEmpty(kontaktartIDsJson) || kontaktartIDsJson == "null" ? Array.Empty<long>()
            : JsonSerializer.Deserialize<long[]>(kontaktartIDsJson) ?? Array.Empty<long>();
        string[] struktur = Array.Empty<string>();
        if (!string.IsNullOrEmpty(vertriebsstrukturJson) && vertriebsstrukturJson != "null")
        {
            using JsonDocument document = JsonDocument.Parse(vertriebsstrukturJson);
            struktur = document.RootElement.EnumerateObject().Where(p => p.Value.ValueKind == JsonValueKind.String)
                .Select(p => p.Value.GetString()).Where(v => !string.IsNullOrWhiteSpace(v) && v.Length > 4).ToArray();
        }
        DataTable table = _database.Query(
            "SELECT f.ID AS FirmenID, f.Firma AS FirmenName, b.Beschreibung AS Branche, f.Vorname, f.Nachname AS Name, f.VPID, f.Ort, f.PLZ, "
            + "f.Erstelldatum, trim(coalesce(f.Strasse, '') || ' ' || coalesce(f.Hausnr, '')) AS Adresse, f.Mitgliedsnr::integer AS Mitgliedsnr, "
            + "min(a.Wiedervorlage) AS WVDatum, coalesce(sum(a.Menge) FILTER (WHERE a.ProduktID = 1), 0)::bigint AS PotentialStromKwh, "
            + "coalesce(sum(a.Menge) FILTER (WHERE a.ProduktID = 2), 0)::bigint AS PotentialGasKwh, sum(a.Menge)::bigint AS PotentialGesamtKwh, "
            + "round(sum(a.Menge * a.Wunschaufschlag / 100))::bigint AS PotentialRohertragEuro, "
            + "(array_agg(w.WahrscheinlichkeitBezeichnung ORDER BY w.WahrscheinlichkeitWert DESC))[1] AS AuftragswahrscheinlichkeitMax, "
            + "coalesce(sum(coalesce(r.Punkte, 0) * coalesce(gr.Gewichtung, 0) + coalesce(s.Punkte, 0) * coalesce(gw.Gewichtung, 0)), 0)::integer AS Score "
            + "FROM tblInteressentenAkquise a JOIN Firmen f ON f.ID = a.IDFirma LEFT JOIN Branche b ON b.ID = f.Branche::bigint "
            + "LEFT JOIN tblWahrscheinlichkeit w ON w.ID = a.WahrscheinlichkeitID LEFT JOIN tblScoringWahrscheinlichkeit s ON s.WahrscheinlichkeitID = a.WahrscheinlichkeitID "
            + "LEFT JOIN tblScoringRohertrag r ON r.ProduktID = a.ProduktID AND round(a.Menge * a.Wunschaufschlag / 100) BETWEEN r.RohertragVon AND r.RohertragBis "
            + "LEFT JOIN tblScoringGewichtung gr ON gr.ProduktID = a.ProduktID AND gr.ScoringKennzahlID = 1 "
            + "LEFT JOIN tblScoringGewichtung gw ON gw.ProduktID = a.ProduktID AND gw.ScoringKennzahlID = 2 "
            + "LEFT JOIN tblKontakt k ON k.ID = a.KontaktID "
            + "WHERE a.GueltigBis >= CURRENT_DATE AND (cardinality($1::integer[]) = 0 OR a.ProduktID = ANY($1)) "
            + "AND ($2 NOT IN (1, 2) OR a.AkquiseKategorieID = $2) AND ($3 NOT IN (4, 5) OR a.AkquiseStatusID = $3) "
            + "AND coalesce(f.IDStatus, 1) = ANY($4::integer[]) AND ($5::timestamp IS NULL OR a.Wiedervorlage >= $5) "
            + "AND ($6::timestamp IS NULL OR a.Wiedervorlage <= $6) AND (cardinality($7::bigint[]) = 0 OR k.Kontaktart = ANY($7)) "
            + "AND (cardinality($8::text[]) = 0 OR EXISTS (SELECT 1 FROM unnest($8::text[]) v WHERE f.VPID LIKE '%' || v)) "
            + "GROUP BY f.ID, f.Firma, b.Beschreibung, f.Vorname, f.Nachname, f.VPID, f.Ort, f.PLZ, f.Erstelldatum, f.Strasse, f.Hausnr, f.Mitgliedsnr "
            + "ORDER BY Score DESC, f.Firma",
            produkte, akquiseKategorie, akquiseStatus, kundenStatusWerte, (object)wiedervorlageVon ?? DBNull.Value, (object)wiedervorlageBis ?? DBNull.Value,
            kontaktarten, struktur);
        var zeilen = EntityRows.List(table);
        int skip = page <= 1 || zeilen.Count < pageSize * (page - 1) ? 0 : pageSize * (page - 1);
        return JsonSerializer.Serialize(new { NumberOfAllElements = zeilen.Count, Elements = zeilen.Skip(skip).Take(pageSize).ToList() }, PascalCase);
    }

    /// <summary>The products each of the given customers already has acquisitions for (015 GetVorhandeneProdukteProFirma).</summary>
    public string VerfuegbareAkquiseProdukteProFirmaErmitteln(string firmenIdsJson)
    {
        long[] firmen = JsonSerializer.Deserialize<long[]>(firmenIdsJson ?? "[]") ?? Array.Empty<long>();
        DataTable table = _database.Query("SELECT IDFirma, ProduktID FROM tblInteressentenAkquise WHERE IDFirma = ANY($1) GROUP BY IDFirma, ProduktID ORDER BY IDFirma, ProduktID", firmen);
        return JsonSerializer.Serialize(table.Rows.Cast<DataRow>().GroupBy(r => Convert.ToInt64(r["idfirma"]))
            .ToDictionary(g => g.Key.ToString(), g => g.Select(r => Convert.ToInt32(r["produktid"])).ToList()));
    }

    /// <summary>
    /// The commission settlement import (as 015 ProvisionsabrechnungExcelFileImportService.Import): each table (key: the
    /// file's sheet as JSON rows, value: its file name) row by row, ASID and AbrechnungshoeheProzent read in the given
    /// culture and Abrechnungsdatum as a whole Excel day number; a row is refused with its 1-based number when a field
    /// does not parse, the delivery point does not exist, the share lies outside 0..1 or exceeds 100 % with the
    /// settlements already booked for the point; then each point's new shares together with those booked may not exceed
    /// 100 %. The rows left are stored as created and changed by the signed-in user; the answer lists them and the report.
    /// </summary>
    public string ProvisionImportStarten(string fileTablesJson, string cultureInfoJson)
    {
        using JsonDocument kultur = JsonDocument.Parse(string.IsNullOrEmpty(cultureInfoJson) ? "null" : cultureInfoJson);
        var culture = System.Globalization.CultureInfo.GetCultureInfo(kultur.RootElement.ValueKind == JsonValueKind.String ? kultur.RootElement.GetString()
            : kultur.RootElement.ValueKind == JsonValueKind.Object && kultur.RootElement.TryGetProperty("Name", out JsonElement name) ? name.GetString() : "de-DE");
        string userName = new Microsoft.AspNetCore.Http.HttpContextAccessor().HttpContext is HttpContext context
            ? context.RequestServices.GetRequiredService<JwtIssuer>().RequestUser(context) : null;
        long userId = _database.Query("SELECT coalesce((SELECT ID FROM tblUser WHERE UserID = $1), 0)::bigint", userName ?? "").Rows[0][0] is long u ? u : 0;
        decimal Gebucht(int asId) => Convert.ToDecimal(_database.Query("SELECT coalesce(sum(AbrechnungshoeheProzent), 0) FROM Provisionsabrechnung WHERE ASID = $1", asId).Rows[0][0]);
        string Zelle(JsonElement zeile, string spalte) => zeile.TryGetProperty(spalte, out JsonElement wert) && wert.ValueKind != JsonValueKind.Null
            ? (wert.ValueKind == JsonValueKind.String ? wert.GetString() : wert.GetRawText()) : null;

        var report = new List<string> { "Verarbeitung der einlesbaren Dateien..." };
        var gueltige = new List<(int ASID, DateTime Datum, decimal Prozent)>();
        foreach (KeyValuePair<string, string> datei in JsonSerializer.Deserialize<Dictionary<string, string>>(fileTablesJson ?? "{}") ?? new Dictionary<string, string>())
        {
            report.Add("Tabelle aus Datei " + datei.Value + ":");
            using JsonDocument tabelle = JsonDocument.Parse(datei.Key);
            int nummer = 0;
            foreach (JsonElement zeile in tabelle.RootElement.EnumerateArray())
            {
                nummer++;
                var fehler = new List<string>();
                bool asOk = int.TryParse(Zelle(zeile, "ASID"), System.Globalization.NumberStyles.Integer, culture, out int asId);
                if (!asOk) fehler.Add("Parse Fehler bei 'ASID'");
                // A whole day number within the range DateTime.FromOADate takes.
                bool datumOk = int.TryParse(Zelle(zeile, "Abrechnungsdatum"), System.Globalization.NumberStyles.Integer, culture, out int tag)
                    && tag > -657435 && tag < 2958466;
                DateTime datum = datumOk ? DateTime.FromOADate(tag) : default;
                if (!datumOk) fehler.Add("Parse Fehler bei 'Abrechnungsdatum'");
                if (!decimal.TryParse(Zelle(zeile, "AbrechnungshoeheProzent"), System.Globalization.NumberStyles.Float, culture, out decimal prozent))
                {
                    fehler.Add("Parse Fehler bei 'AbrechnungshoeheProzent'");
                }
                if (!fehler.Any())
                {
                    if (_database.Query("SELECT 1 FROM Abnahmestelle WHERE IDAbnahmestelle = $1", (long)asId).Rows.Count == 0)
                        fehler.Add($"Der/Die Anwendungssystem (AS) mit ID '{asId}' wurde nicht gefunden.");
                    if (prozent < 0) fehler.Add("AbrechnungshoeheProzent muss größer bzw. gleich 0 sein.");
                    else if (prozent > 1) fehler.Add("AbrechnungshoeheProzent muss kleiner bzw. gleich 1 sein.");
                    if (Gebucht(asId) + prozent > 1) fehler.Add($"Die Abrechnungshöhe ist für AS ID '{asId}' > 100%.");
                }
                if (fehler.Any())
                {
                    report.Add($"({nummer}):\t{Environment.NewLine}" + string.Concat(fehler.Select(f => "       -" + f + Environment.NewLine)));
                    continue;
                }
                gueltige.Add((asId, datum, prozent));
            }
            report.Add("Tabelle aus Datei " + datei.Value + " abgeschlossen!");
        }
        var anzulegen = new List<(int ASID, DateTime Datum, decimal Prozent)>();
        foreach (var gruppe in gueltige.GroupBy(g => g.ASID))
        {
            if (gruppe.Sum(g => g.Prozent) + Gebucht(gruppe.Key) > 1)
                report.Add($"{gruppe.Key} - Prozentsatz überschreitet 100% unter Berücksichtigung der bereits angelegten Abrechungen.");
            else
                anzulegen.AddRange(gruppe);
        }
        report.Add($"Verarbeitung abgeschlossen! {anzulegen.Count} Provisionsabrechnungen bereit zum anlegen. {Environment.NewLine} übergebe an Service...");
        var angelegt = new List<Dictionary<string, object>>();
        foreach (var a in anzulegen)
        {
            angelegt.AddRange(EntityRows.List(_database.Query("INSERT INTO Provisionsabrechnung (ASID, Abrechnungsdatum, AbrechnungshoeheProzent, AngelegtAm, AngelegtVon, "
                + "BearbeitetAm, BearbeitetVon) VALUES ($1, $2, $3, LOCALTIMESTAMP, $4, LOCALTIMESTAMP, $4) RETURNING ProvisionsabrechnungID, ASID, Abrechnungsdatum, "
                + "AbrechnungshoeheProzent, AngelegtAm, AngelegtVon, BearbeitetAm, BearbeitetVon, StorniertAm, StorniertVon", a.ASID, a.Datum, a.Prozent, userId)));
        }
        report.Add("Provisionsabrechnungsdateien Importierung abgeschlossen!");
        return JsonSerializer.Serialize(new { AngelegteProvisionsabrechnungen = angelegt, ReportLog = report }, PascalCase);
    }
}
