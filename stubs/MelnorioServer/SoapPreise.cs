using System.Data;
using System.ServiceModel;
using System.Text.Json;

namespace MelnorioServer;

// Stands for the application server's operations of the price and configuration windows: risk prices and
// categories (016 RisikoPreisClient, RisikoKategorieClient), savings-analysis texts, gas levy types, tariff
// supplement prices, handling fees and bank data, each over its table.
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/AlleRisikoPreiseErmitteln")]
    string AlleRisikoPreiseErmitteln();

    [OperationContract(Action = "http://tempuri.org/AlleHistorischenRisikoPreiseErmitteln")]
    string AlleHistorischenRisikoPreiseErmitteln();

    [OperationContract(Action = "http://tempuri.org/RisikoPreisExists")]
    bool RisikoPreisExists(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, decimal preisNetto, DateTime gueltigVon, DateTime gueltigBis, int primaryKey);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisUeberschneidungenVerbrauchErmitteln")]
    string RisikoPreisUeberschneidungenVerbrauchErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisUeberschneidungenZeitraumErmitteln")]
    string RisikoPreisUeberschneidungenZeitraumErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisZukuenftigePreise")]
    string RisikoPreisZukuenftigePreise(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, DateTime gueltigVon, DateTime gueltigBis, int primaryKey);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisAktualisieren")]
    string RisikoPreisAktualisieren(string risikoPreisJson, long userID);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisInaktivSetzen")]
    bool RisikoPreisInaktivSetzen(string risikoPreisJson, long userID);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisAngrenzendePreiseErmitteln")]
    string RisikoPreisAngrenzendePreiseErmitteln(string risikoPreisJson);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisAngrenzendePreiseKorrigieren")]
    void RisikoPreisAngrenzendePreiseKorrigieren(string risikoPreisJson, long userID, string angrenzendePreiseJson);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisVorhandenePreiseErmitteln")]
    string RisikoPreisVorhandenePreiseErmitteln(string risikoPreisJson);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisVorherigePreiseKorrigieren")]
    void RisikoPreisVorherigePreiseKorrigieren(string risikoPreisJson, long userID);

    [OperationContract(Action = "http://tempuri.org/RisikoPreisZukuenftigePreiseKorrigieren")]
    void RisikoPreisZukuenftigePreiseKorrigieren(string risikoPreisJson, long userID, bool gueltigBisAktualisieren, string zukuenftigePreiseJson);

    [OperationContract(Action = "http://tempuri.org/AlleRisikoKategorienErmitteln")]
    string AlleRisikoKategorienErmitteln();

    [OperationContract(Action = "http://tempuri.org/AlleHistorischenRisikoKategorienErmitteln")]
    string AlleHistorischenRisikoKategorienErmitteln();

    [OperationContract(Action = "http://tempuri.org/RisikoKategorieAktualisieren")]
    string RisikoKategorieAktualisieren(string risikoKategorieJson, long userID);

    [OperationContract(Action = "http://tempuri.org/RisikoKategorienInaktivSetzen")]
    void RisikoKategorienInaktivSetzen(string risikoKategorienJson, long userID);

    [OperationContract(Action = "http://tempuri.org/RisikoKategorieVorhandeneKategorienErmitteln")]
    string RisikoKategorieVorhandeneKategorienErmitteln(string risikoKategorieJson);

    [OperationContract(Action = "http://tempuri.org/RisikoKategorienAngrenzendeKategorienErmitteln")]
    string RisikoKategorienAngrenzendeKategorienErmitteln(string risikoKategorieJson);

    [OperationContract(Action = "http://tempuri.org/RisikoKategorienAngrenzendeKategorienKorrigieren")]
    void RisikoKategorienAngrenzendeKategorienKorrigieren(string risikoKategorieJson, long userID, string angrenzendeKategorienJson);

    [OperationContract(Action = "http://tempuri.org/RisikoKategorienVorherigeKategorienKorrigieren")]
    void RisikoKategorienVorherigeKategorienKorrigieren(string risikoKategorieJson, long userID);

    [OperationContract(Action = "http://tempuri.org/RisikoKategorienZukuenftigeKategorienKorrigieren")]
    void RisikoKategorienZukuenftigeKategorienKorrigieren(string risikoKategorieJson, long userID, bool gueltigBisAktualisieren, string zukuenftigeKategorienJson);
    [OperationContract(Action = "http://tempuri.org/AlleSpaTexteErmitteln")]
    string AlleSpaTexteErmitteln();

    [OperationContract(Action = "http://tempuri.org/SpaTextAktualisieren")]
    string SpaTextAktualisieren(string spaTextJson, long userID);

    [OperationContract(Action = "http://tempuri.org/BeschreibungSpaTextAktualisieren")]
    string BeschreibungSpaTextAktualisieren(string beschreibung, int spaTextId, long userID);

    [OperationContract(Action = "http://tempuri.org/SpaTexteLoeschen")]
    void SpaTexteLoeschen(string spaTexteJson);

    [OperationContract(Action = "http://tempuri.org/SpaTexteInVerwendung")]
    bool SpaTexteInVerwendung(string spaTexteJson);

    [OperationContract(Action = "http://tempuri.org/SpaTexteTableSchema")]
    string SpaTexteTableSchema();

    [OperationContract(Action = "http://tempuri.org/SpaTextIdVorhanden")]
    bool SpaTextIdVorhanden(int id);

    [OperationContract(Action = "http://tempuri.org/NaechsteSpaTextIdErmitteln")]
    int NaechsteSpaTextIdErmitteln();

    [OperationContract(Action = "http://tempuri.org/AlleSpaTextSelectsErmitteln")]
    string AlleSpaTextSelectsErmitteln();

    [OperationContract(Action = "http://tempuri.org/SpaTextSelectAktualisieren")]
    string SpaTextSelectAktualisieren(string spaTextSelectJson);

    [OperationContract(Action = "http://tempuri.org/SpaTextSelectKombinationVorhanden")]
    bool SpaTextSelectKombinationVorhanden(string spaTextSelectJson);

    [OperationContract(Action = "http://tempuri.org/SpaTextSelectsLoeschen")]
    void SpaTextSelectsLoeschen(string spaTextSelectsJson);

    [OperationContract(Action = "http://tempuri.org/AlleGasUmlageTypenErmitteln")]
    string AlleGasUmlageTypenErmitteln();

    [OperationContract(Action = "http://tempuri.org/GasUmlageTypAktualisieren")]
    string GasUmlageTypAktualisieren(string gasUmlageTypJson);

    [OperationContract(Action = "http://tempuri.org/GasUmlageTypLoeschen")]
    void GasUmlageTypLoeschen(string gasUmlageTypJson);

    [OperationContract(Action = "http://tempuri.org/UmlageTypTableSchemaErmitteln")]
    string UmlageTypTableSchemaErmitteln();

    [OperationContract(Action = "http://tempuri.org/NaechsteUmlagenTypIDErmitteln")]
    int NaechsteUmlagenTypIDErmitteln();

    [OperationContract(Action = "http://tempuri.org/UmlagenTypIDSchonVorhanden")]
    bool UmlagenTypIDSchonVorhanden(int gasUmlageTypID);

    [OperationContract(Action = "http://tempuri.org/GasUmlagenErmitteln")]
    string GasUmlagenErmitteln(int gasUmlageTypID);

    [OperationContract(Action = "http://tempuri.org/GasUmlageAktualisieren")]
    string GasUmlageAktualisieren(string gasUmlageJson, long userID);

    [OperationContract(Action = "http://tempuri.org/GasUmlageVorhanden")]
    bool GasUmlageVorhanden(string gasUmlageJson);

    [OperationContract(Action = "http://tempuri.org/GasUmlagenLoeschen")]
    void GasUmlagenLoeschen(string gasUmlagenJson);

    [OperationContract(Action = "http://tempuri.org/GasMarktgebieteErmitteln")]
    string GasMarktgebieteErmitteln();

    [OperationContract(Action = "http://tempuri.org/GetTarifzusaetze")]
    string GetTarifzusaetze();

    [OperationContract(Action = "http://tempuri.org/GetTarifzusatzPreise")]
    string GetTarifzusatzPreise();

    [OperationContract(Action = "http://tempuri.org/CheckTarifzusatzPreis")]
    string CheckTarifzusatzPreis(string preisJson);

    [OperationContract(Action = "http://tempuri.org/SaveTarifzusatzPreis")]
    string SaveTarifzusatzPreis(string preisJson, long userID);

    [OperationContract(Action = "http://tempuri.org/TarifzusatzPreisTableSchema")]
    string TarifzusatzPreisTableSchema();

    [OperationContract(Action = "http://tempuri.org/GetBearbeitungspauschalen")]
    string GetBearbeitungspauschalen();

    [OperationContract(Action = "http://tempuri.org/GetBearbeitungspauschale")]
    string GetBearbeitungspauschale(int bearbeitungspauschaleID);

    [OperationContract(Action = "http://tempuri.org/SaveBearbeitungspauschale")]
    string SaveBearbeitungspauschale(string bearbeitungspauschaleJson, long userID);

    [OperationContract(Action = "http://tempuri.org/CheckBearbeitungspauschale")]
    string CheckBearbeitungspauschale(string bearbeitungspauschaleJson, bool istZuLoeschen);

    [OperationContract(Action = "http://tempuri.org/DeleteBearbeitungspauschale")]
    void DeleteBearbeitungspauschale(string bearbeitungspauschaleJson, long userID);

    [OperationContract(Action = "http://tempuri.org/BearbeitungspauschaleVerwendet")]
    bool BearbeitungspauschaleVerwendet(int bearbeitungspauschaleID);

    [OperationContract(Action = "http://tempuri.org/BearbeitungspauschaleTableSchema")]
    string BearbeitungspauschaleTableSchema();

    [OperationContract(Action = "http://tempuri.org/GetBearbeitungspauschalenStandardwerte")]
    string GetBearbeitungspauschalenStandardwerte();

    [OperationContract(Action = "http://tempuri.org/GetBearbeitungspauschalenStandardwert")]
    string GetBearbeitungspauschalenStandardwert(int produktId, int profilId);

    [OperationContract(Action = "http://tempuri.org/SaveBearbeitungspauschalenStandardwert")]
    string SaveBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, long userID);

    [OperationContract(Action = "http://tempuri.org/CheckBearbeitungspauschalenStandardwert")]
    string CheckBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, bool istZuLoeschen);

    [OperationContract(Action = "http://tempuri.org/DeleteBearbeitungspauschalenStandardwert")]
    void DeleteBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, long userID);

    [OperationContract(Action = "http://tempuri.org/GetSpaAnalyseAbrechnungsGebuehren")]
    string GetSpaAnalyseAbrechnungsGebuehren();

    [OperationContract(Action = "http://tempuri.org/SaveSpaAnalyseAbrechnungsGebuehr")]
    string SaveSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, long userID);

    [OperationContract(Action = "http://tempuri.org/CheckSpaAnalyseAbrechnungsGebuehr")]
    string CheckSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, bool istZuLoeschen);

    [OperationContract(Action = "http://tempuri.org/DeleteSpaAnalyseAbrechnungsGebuehr")]
    void DeleteSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, long userID);

    [OperationContract(Action = "http://tempuri.org/GetBankdaten")]
    string GetBankdaten();

    [OperationContract(Action = "http://tempuri.org/GetBank")]
    string GetBank(int bankleitzahl);

    [OperationContract(Action = "http://tempuri.org/ConvertDataTableToBankdaten")]
    string ConvertDataTableToBankdaten(string dataTableJson);

    [OperationContract(Action = "http://tempuri.org/ConvertCsvFileToDataTable")]
    string ConvertCsvFileToDataTable(byte[] file);

    [OperationContract(Action = "http://tempuri.org/SaveBankdaten")]
    void SaveBankdaten(string bankdatenJson);
}

public sealed partial class MelnorioSoapService
{
    // Risk prices (tblRisikoPreis, shown through vwRisikoPreis). A price band is product, customer type, profile and
    // consumption range; the current list holds the active prices not yet expired.
    private const string RisikoPreisBand = "ProduktID = $1 AND KundenTypID = $2 AND ProfilID = $3";

    public string AlleRisikoPreiseErmitteln()
        => EntityRows.Json(_database.Query("SELECT * FROM vwRisikoPreis WHERE NOT Inaktiv AND GueltigBis >= CURRENT_DATE ORDER BY ProduktID, KundenTypID, ProfilID, VerbrauchVon, GueltigVon"));

    public string AlleHistorischenRisikoPreiseErmitteln()
        => EntityRows.Json(_database.Query("SELECT * FROM vwRisikoPreis ORDER BY ProduktID, KundenTypID, ProfilID, VerbrauchVon, GueltigVon"));

    public bool RisikoPreisExists(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, decimal preisNetto, DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        => _database.Query($"SELECT 1 FROM tblRisikoPreis WHERE {RisikoPreisBand} AND VerbrauchVon = $4 AND VerbrauchBis = $5 AND PreisNetto = $6 "
            + "AND GueltigVon::date = $7::date AND GueltigBis::date = $8::date AND RisikoPreisID <> $9 AND NOT Inaktiv",
            produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, preisNetto, gueltigVon, gueltigBis, primaryKey).Rows.Count > 0;

    // Active prices of another consumption range overlapping the given one, in an overlapping period.
    public string RisikoPreisUeberschneidungenVerbrauchErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        => EntityRows.Json(_database.Query($"SELECT * FROM vwRisikoPreis WHERE {RisikoPreisBand} AND NOT Inaktiv AND RisikoPreisID <> $6 "
            + "AND VerbrauchVon < $5 AND VerbrauchBis > $4 AND NOT (VerbrauchVon = $4 AND VerbrauchBis = $5) AND GueltigVon::date <= $8::date AND GueltigBis::date >= $7::date",
            produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, primaryKey, gueltigVon, gueltigBis));

    // Active prices of the same consumption range starting within the given period.
    public string RisikoPreisUeberschneidungenZeitraumErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        => EntityRows.Json(_database.Query($"SELECT * FROM vwRisikoPreis WHERE {RisikoPreisBand} AND NOT Inaktiv AND RisikoPreisID <> $6 "
            + "AND VerbrauchVon = $4 AND VerbrauchBis = $5 AND GueltigVon::date > $7::date AND GueltigVon::date <= $8::date",
            produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, primaryKey, gueltigVon, gueltigBis));

    // Active prices of the same consumption range starting after the given period.
    public string RisikoPreisZukuenftigePreise(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        => EntityRows.Json(_database.Query($"SELECT * FROM vwRisikoPreis WHERE {RisikoPreisBand} AND NOT Inaktiv AND RisikoPreisID <> $8 "
            + "AND VerbrauchVon = $4 AND VerbrauchBis = $5 AND GueltigVon::date > $7::date ORDER BY GueltigVon",
            produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, gueltigVon, gueltigBis, primaryKey));

    public string RisikoPreisAktualisieren(string risikoPreisJson, long userID)
        => KonfigurationSpeichern("tblRisikoPreis", "RisikoPreisID", "vwRisikoPreis", risikoPreisJson, userID);

    public bool RisikoPreisInaktivSetzen(string risikoPreisJson, long userID)
        => InaktivSetzen("tblRisikoPreis", "RisikoPreisID", risikoPreisJson, userID) > 0;

    // The prices directly below and above the stored range of the price whose range is being changed.
    public string RisikoPreisAngrenzendePreiseErmitteln(string risikoPreisJson)
    {
        JsonElement preis = Parse(risikoPreisJson);
        return EntityRows.Json(_database.Query("SELECT n.* FROM tblRisikoPreis p JOIN vwRisikoPreis n ON n.ProduktID = p.ProduktID AND n.KundenTypID = p.KundenTypID "
            + "AND n.ProfilID = p.ProfilID AND NOT n.Inaktiv AND n.RisikoPreisID <> p.RisikoPreisID AND n.GueltigVon <= p.GueltigBis AND n.GueltigBis >= p.GueltigVon "
            + "AND (n.VerbrauchBis = p.VerbrauchVon AND p.VerbrauchVon <> $2 OR n.VerbrauchVon = p.VerbrauchBis AND p.VerbrauchBis <> $3) WHERE p.RisikoPreisID = $1",
            Int(preis, "RisikoPreisID"), Long(preis, "VerbrauchVon"), Long(preis, "VerbrauchBis")));
    }

    // Moves the neighbouring ranges onto the new limits of the price.
    public void RisikoPreisAngrenzendePreiseKorrigieren(string risikoPreisJson, long userID, string angrenzendePreiseJson)
    {
        JsonElement preis = Parse(risikoPreisJson);
        foreach (JsonElement nachbar in Parse(angrenzendePreiseJson).EnumerateArray())
        {
            bool unterhalb = Long(nachbar, "VerbrauchBis") <= Long(preis, "VerbrauchVon") || Long(nachbar, "VerbrauchVon") < Long(preis, "VerbrauchVon");
            _database.Query(unterhalb
                    ? "UPDATE tblRisikoPreis SET VerbrauchBis = $2, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $3 WHERE RisikoPreisID = $1"
                    : "UPDATE tblRisikoPreis SET VerbrauchVon = $2, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $3 WHERE RisikoPreisID = $1",
                Int(nachbar, "RisikoPreisID"), unterhalb ? Long(preis, "VerbrauchVon") : Long(preis, "VerbrauchBis"), userID);
        }
    }

    // Other active prices of the same range starting on the same day.
    public string RisikoPreisVorhandenePreiseErmitteln(string risikoPreisJson)
    {
        JsonElement preis = Parse(risikoPreisJson);
        return EntityRows.Json(_database.Query($"SELECT * FROM vwRisikoPreis WHERE {RisikoPreisBand} AND VerbrauchVon = $4 AND VerbrauchBis = $5 "
            + "AND GueltigVon::date = $6::date AND RisikoPreisID <> $7 AND NOT Inaktiv",
            Int(preis, "ProduktID"), Int(preis, "KundenTypID"), Int(preis, "ProfilID"), Long(preis, "VerbrauchVon"), Long(preis, "VerbrauchBis"),
            Date(preis, "GueltigVon"), Int(preis, "RisikoPreisID")));
    }

    // Earlier prices of the same range still valid on the new price's first day end the day before.
    public void RisikoPreisVorherigePreiseKorrigieren(string risikoPreisJson, long userID)
    {
        JsonElement preis = Parse(risikoPreisJson);
        _database.Query($"UPDATE tblRisikoPreis SET GueltigBis = $6::date - 1, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $8 WHERE {RisikoPreisBand} "
            + "AND VerbrauchVon = $4 AND VerbrauchBis = $5 AND GueltigVon::date < $6::date AND GueltigBis::date >= $6::date AND RisikoPreisID <> $7 AND NOT Inaktiv",
            Int(preis, "ProduktID"), Int(preis, "KundenTypID"), Int(preis, "ProfilID"), Long(preis, "VerbrauchVon"), Long(preis, "VerbrauchBis"),
            Date(preis, "GueltigVon"), Int(preis, "RisikoPreisID"), userID);
    }

    // With gueltigBisAktualisieren the price ends the day before the first of the later prices.
    public void RisikoPreisZukuenftigePreiseKorrigieren(string risikoPreisJson, long userID, bool gueltigBisAktualisieren, string zukuenftigePreiseJson)
    {
        JsonElement preis = Parse(risikoPreisJson);
        DateTime? erster = Parse(zukuenftigePreiseJson ?? "[]").EnumerateArray().Select(p => (DateTime?)Date(p, "GueltigVon")).Min();
        if (gueltigBisAktualisieren && erster != null)
        {
            _database.Query("UPDATE tblRisikoPreis SET GueltigBis = $2::date - 1, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $3 WHERE RisikoPreisID = $1",
                Int(preis, "RisikoPreisID"), erster.Value, userID);
        }
    }

    // Risk categories (tblRisikoKategorie, shown through vwRisikoKategorie): customer type, credit product and amount
    // range.
    private const string RisikoKategorieBand = "KundenTypID = $1 AND BonitaetProduktID = $2";

    public string AlleRisikoKategorienErmitteln()
        => EntityRows.Json(_database.Query("SELECT * FROM vwRisikoKategorie WHERE NOT Inaktiv AND GueltigBis >= CURRENT_DATE ORDER BY KundenTypID, BonitaetProduktID, RisikoBetragVon, GueltigVon"));

    public string AlleHistorischenRisikoKategorienErmitteln()
        => EntityRows.Json(_database.Query("SELECT * FROM vwRisikoKategorie ORDER BY KundenTypID, BonitaetProduktID, RisikoBetragVon, GueltigVon"));

    public string RisikoKategorieAktualisieren(string risikoKategorieJson, long userID)
        => KonfigurationSpeichern("tblRisikoKategorie", "RisikoKategorieID", "vwRisikoKategorie", risikoKategorieJson, userID);

    public void RisikoKategorienInaktivSetzen(string risikoKategorienJson, long userID)
        => InaktivSetzen("tblRisikoKategorie", "RisikoKategorieID", risikoKategorienJson, userID);

    public string RisikoKategorieVorhandeneKategorienErmitteln(string risikoKategorieJson)
    {
        JsonElement kategorie = Parse(risikoKategorieJson);
        return EntityRows.Json(_database.Query($"SELECT * FROM vwRisikoKategorie WHERE {RisikoKategorieBand} AND RisikoBetragVon = $3 AND RisikoBetragBis = $4 "
            + "AND GueltigVon::date = $5::date AND RisikoKategorieID <> $6 AND NOT Inaktiv",
            Int(kategorie, "KundenTypID"), Int(kategorie, "BonitaetProduktID"), Dec(kategorie, "RisikoBetragVon"), Dec(kategorie, "RisikoBetragBis"),
            Date(kategorie, "GueltigVon"), Int(kategorie, "RisikoKategorieID")));
    }

    public string RisikoKategorienAngrenzendeKategorienErmitteln(string risikoKategorieJson)
    {
        JsonElement kategorie = Parse(risikoKategorieJson);
        return EntityRows.Json(_database.Query("SELECT n.* FROM tblRisikoKategorie p JOIN vwRisikoKategorie n ON n.KundenTypID = p.KundenTypID "
            + "AND n.BonitaetProduktID = p.BonitaetProduktID AND NOT n.Inaktiv AND n.RisikoKategorieID <> p.RisikoKategorieID AND n.GueltigVon <= p.GueltigBis AND n.GueltigBis >= p.GueltigVon "
            + "AND (n.RisikoBetragBis = p.RisikoBetragVon AND p.RisikoBetragVon <> $2 OR n.RisikoBetragVon = p.RisikoBetragBis AND p.RisikoBetragBis <> $3) WHERE p.RisikoKategorieID = $1",
            Int(kategorie, "RisikoKategorieID"), Dec(kategorie, "RisikoBetragVon"), Dec(kategorie, "RisikoBetragBis")));
    }

    public void RisikoKategorienAngrenzendeKategorienKorrigieren(string risikoKategorieJson, long userID, string angrenzendeKategorienJson)
    {
        JsonElement kategorie = Parse(risikoKategorieJson);
        foreach (JsonElement nachbar in Parse(angrenzendeKategorienJson).EnumerateArray())
        {
            bool unterhalb = Dec(nachbar, "RisikoBetragVon") < Dec(kategorie, "RisikoBetragVon");
            _database.Query(unterhalb
                    ? "UPDATE tblRisikoKategorie SET RisikoBetragBis = $2, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $3 WHERE RisikoKategorieID = $1"
                    : "UPDATE tblRisikoKategorie SET RisikoBetragVon = $2, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $3 WHERE RisikoKategorieID = $1",
                Int(nachbar, "RisikoKategorieID"), unterhalb ? Dec(kategorie, "RisikoBetragVon") : Dec(kategorie, "RisikoBetragBis"), userID);
        }
    }

    public void RisikoKategorienVorherigeKategorienKorrigieren(string risikoKategorieJson, long userID)
    {
        JsonElement kategorie = Parse(risikoKategorieJson);
        _database.Query($"UPDATE tblRisikoKategorie SET GueltigBis = $5::date - 1, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $7 WHERE {RisikoKategorieBand} "
            + "AND RisikoBetragVon = $3 AND RisikoBetragBis = $4 AND GueltigVon::date < $5::date AND GueltigBis::date >= $5::date AND RisikoKategorieID <> $6 AND NOT Inaktiv",
            Int(kategorie, "KundenTypID"), Int(kategorie, "BonitaetProduktID"), Dec(kategorie, "RisikoBetragVon"), Dec(kategorie, "RisikoBetragBis"),
            Date(kategorie, "GueltigVon"), Int(kategorie, "RisikoKategorieID"), userID);
    }

    public void RisikoKategorienZukuenftigeKategorienKorrigieren(string risikoKategorieJson, long userID, bool gueltigBisAktualisieren, string zukuenftigeKategorienJson)
    {
        JsonElement kategorie = Parse(risikoKategorieJson);
        DateTime? erste = Parse(zukuenftigeKategorienJson ?? "[]").EnumerateArray().Select(k => (DateTime?)Date(k, "GueltigVon")).Min();
        if (gueltigBisAktualisieren && erste != null)
        {
            _database.Query("UPDATE tblRisikoKategorie SET GueltigBis = $2::date - 1, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $3 WHERE RisikoKategorieID = $1",
                Int(kategorie, "RisikoKategorieID"), erste.Value, userID);
        }
    }

    // Savings-analysis texts (tblSpaText: the ID is chosen by the user) and their assignment to product, profile,
    // mode and kind (tblSpaTextSelect, shown through vwSpaTextSelect).
    public string AlleSpaTexteErmitteln() => EntityRows.Json(_database.Query("SELECT * FROM tblSpaText ORDER BY ID"));

    public string SpaTextAktualisieren(string spaTextJson, long userID) => KonfigurationSpeichern("tblSpaText", "ID", "tblSpaText", spaTextJson, userID, true);

    public string BeschreibungSpaTextAktualisieren(string beschreibung, int spaTextId, long userID)
        => EntityRows.FirstJson(_database.Query("UPDATE tblSpaText SET Beschreibung = $2, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $3 WHERE ID = $1 RETURNING *",
            spaTextId, beschreibung ?? "", userID));

    public void SpaTexteLoeschen(string spaTexteJson)
        => _database.Query("DELETE FROM tblSpaText WHERE ID = ANY($1) RETURNING ID", Ids(spaTexteJson, "ID"));

    public bool SpaTexteInVerwendung(string spaTexteJson)
        => _database.Query("SELECT 1 FROM tblSpaTextSelect WHERE IDSpaText = ANY($1)", Ids(spaTexteJson, "ID")).Rows.Count > 0;

    public string SpaTexteTableSchema() => Schema("tblSpaText", "ID", "Kurzbeschreibung", "Beschreibung");

    public bool SpaTextIdVorhanden(int id) => _database.Query("SELECT 1 FROM tblSpaText WHERE ID = $1", id).Rows.Count > 0;

    public int NaechsteSpaTextIdErmitteln() => Convert.ToInt32(_database.Query("SELECT COALESCE(MAX(ID), 0) + 1 FROM tblSpaText").Rows[0][0]);

    public string AlleSpaTextSelectsErmitteln() => EntityRows.Json(_database.Query("SELECT * FROM vwSpaTextSelect ORDER BY SpaTextSelectID"));

    public string SpaTextSelectAktualisieren(string spaTextSelectJson)
    {
        long id = EntityRows.Save(_database, "tblSpaTextSelect", "SpaTextSelectID", Parse(spaTextSelectJson));
        return EntityRows.FirstJson(_database.Query("SELECT * FROM vwSpaTextSelect WHERE SpaTextSelectID = $1", (int)id));
    }

    // The same product, profile, mode and kind assigned to another row.
    public bool SpaTextSelectKombinationVorhanden(string spaTextSelectJson)
    {
        JsonElement select = Parse(spaTextSelectJson);
        return _database.Query("SELECT 1 FROM tblSpaTextSelect WHERE IDProdukt = $1 AND IDProfil = $2 AND IDSpaModus = $3 AND IDSpaTyp = $4 AND SpaTextSelectID <> $5",
            Int(select, "IDProdukt"), Int(select, "IDProfil"), Int(select, "IDSpaModus"), Int(select, "IDSpaTyp"), Int(select, "SpaTextSelectID")).Rows.Count > 0;
    }

    public void SpaTextSelectsLoeschen(string spaTextSelectsJson)
        => _database.Query("DELETE FROM tblSpaTextSelect WHERE SpaTextSelectID = ANY($1) RETURNING SpaTextSelectID", Ids(spaTextSelectsJson, "SpaTextSelectID"));

    // Gas levy types (tblGasUmlageTyp: the ID is chosen by the user) and their amounts per profile and market area
    // (tblGasUmlage, shown through vwGasUmlage).
    public string AlleGasUmlageTypenErmitteln() => EntityRows.Json(_database.Query("SELECT * FROM tblGasUmlageTyp ORDER BY GasUmlageTypID"));

    public string GasUmlageTypAktualisieren(string gasUmlageTypJson)
    {
        JsonElement typ = Parse(gasUmlageTypJson);
        _database.Query("INSERT INTO tblGasUmlageTyp (GasUmlageTypID, Bezeichnung) VALUES ($1, $2) ON CONFLICT (GasUmlageTypID) DO UPDATE SET Bezeichnung = EXCLUDED.Bezeichnung RETURNING GasUmlageTypID",
            Int(typ, "GasUmlageTypID"), Text(typ, "Bezeichnung"));
        return EntityRows.FirstJson(_database.Query("SELECT * FROM tblGasUmlageTyp WHERE GasUmlageTypID = $1", Int(typ, "GasUmlageTypID")));
    }

    public void GasUmlageTypLoeschen(string gasUmlageTypJson)
    {
        int id = Int(Parse(gasUmlageTypJson), "GasUmlageTypID");
        _database.Query("DELETE FROM tblGasUmlage WHERE GasUmlageTypID = $1 RETURNING GasUmlageID", id);
        _database.Query("DELETE FROM tblGasUmlageTyp WHERE GasUmlageTypID = $1 RETURNING GasUmlageTypID", id);
    }

    public string UmlageTypTableSchemaErmitteln() => Schema("tblGasUmlageTyp", "GasUmlageTypID", "Bezeichnung");

    public int NaechsteUmlagenTypIDErmitteln() => Convert.ToInt32(_database.Query("SELECT COALESCE(MAX(GasUmlageTypID), 0) + 1 FROM tblGasUmlageTyp").Rows[0][0]);

    public bool UmlagenTypIDSchonVorhanden(int gasUmlageTypID) => _database.Query("SELECT 1 FROM tblGasUmlageTyp WHERE GasUmlageTypID = $1", gasUmlageTypID).Rows.Count > 0;

    public string GasUmlagenErmitteln(int gasUmlageTypID)
        => EntityRows.Json(_database.Query("SELECT * FROM vwGasUmlage WHERE GasUmlageTypID = $1 ORDER BY IDProfile, IDMarktgebiet, GueltigVon", gasUmlageTypID));

    public string GasUmlageAktualisieren(string gasUmlageJson, long userID) => KonfigurationSpeichern("tblGasUmlage", "GasUmlageID", "vwGasUmlage", gasUmlageJson, userID);

    // Another active amount of the type for the same profile and market area whose period overlaps.
    public bool GasUmlageVorhanden(string gasUmlageJson)
    {
        JsonElement umlage = Parse(gasUmlageJson);
        return _database.Query("SELECT 1 FROM tblGasUmlage WHERE GasUmlageTypID = $1 AND IDProfile = $2 AND IDMarktgebiet = $3 AND GasUmlageID <> $4 AND NOT Inaktiv "
            + "AND GueltigVon::date <= $6::date AND GueltigBis::date >= $5::date",
            Int(umlage, "GasUmlageTypID"), Int(umlage, "IDProfile"), Int(umlage, "IDMarktgebiet"), Int(umlage, "GasUmlageID"),
            Date(umlage, "GueltigVon"), Date(umlage, "GueltigBis")).Rows.Count > 0;
    }

    public void GasUmlagenLoeschen(string gasUmlagenJson)
        => _database.Query("DELETE FROM tblGasUmlage WHERE GasUmlageID = ANY($1) RETURNING GasUmlageID", Ids(gasUmlagenJson, "GasUmlageID"));

    // The gas market areas (015 GasMarktgebiete), offered in the levy edit form.
    public string GasMarktgebieteErmitteln() => EntityRows.Json(_database.Query("SELECT * FROM fWVMarktGebiet_UE ORDER BY ID"));

    // Tariff supplements (tblTarifzusaetze) and their prices (tblTarifzusatzPreis, shown through vwTarifzusatzPreis).
    public string GetTarifzusaetze() => EntityRows.Json(_database.Query("SELECT * FROM tblTarifzusaetze ORDER BY TarifzusatzID"));

    public string GetTarifzusatzPreise() => EntityRows.Json(_database.Query("SELECT * FROM vwTarifzusatzPreis ORDER BY TarifzusatzID, GueltigVon"));

    public string CheckTarifzusatzPreis(string preisJson)
        => Zeitraumpruefung("tblTarifzusatzPreis", "TarifzusatzPreisID", "TarifzusatzID = $1::int", Parse(preisJson), false, "TarifzusatzID");

    public string SaveTarifzusatzPreis(string preisJson, long userID) => KonfigurationSpeichern("tblTarifzusatzPreis", "TarifzusatzPreisID", "vwTarifzusatzPreis", preisJson, userID);

    public string TarifzusatzPreisTableSchema() => Schema("tblTarifzusatzPreis", "TarifzusatzPreisID", "TarifzusatzID", "Preis", "FirstSaleZusatzTarif", "GueltigVon", "GueltigBis");

    // Handling fees (tblBearbeitungspauschale) and the standard fee per product and profile
    // (tblBearbeitungspauschalenStandardwerte, shown through vwBearbeitungspauschalenStandardwerte).
    public string GetBearbeitungspauschalen() => EntityRows.Json(_database.Query("SELECT * FROM tblBearbeitungspauschale ORDER BY BearbeitungspauschaleID"));

    public string GetBearbeitungspauschale(int bearbeitungspauschaleID)
        => EntityRows.FirstJson(_database.Query("SELECT * FROM tblBearbeitungspauschale WHERE BearbeitungspauschaleID = $1", bearbeitungspauschaleID));

    public string SaveBearbeitungspauschale(string bearbeitungspauschaleJson, long userID)
        => KonfigurationSpeichern("tblBearbeitungspauschale", "BearbeitungspauschaleID", "tblBearbeitungspauschale", bearbeitungspauschaleJson, userID);

    public string CheckBearbeitungspauschale(string bearbeitungspauschaleJson, bool istZuLoeschen)
        => Zeitraumpruefung("tblBearbeitungspauschale", "BearbeitungspauschaleID", "lower(Beschreibung) = lower($1)", Parse(bearbeitungspauschaleJson), istZuLoeschen, "Beschreibung");

    public void DeleteBearbeitungspauschale(string bearbeitungspauschaleJson, long userID)
        => InaktivSetzen("tblBearbeitungspauschale", "BearbeitungspauschaleID", "[" + bearbeitungspauschaleJson + "]", userID);

    public bool BearbeitungspauschaleVerwendet(int bearbeitungspauschaleID)
        => _database.Query("SELECT 1 FROM tblBearbeitungspauschalenStandardwerte WHERE BearbeitungspauschaleID = $1 AND NOT Inaktiv", bearbeitungspauschaleID).Rows.Count > 0;

    public string BearbeitungspauschaleTableSchema() => Schema("tblBearbeitungspauschale", "BearbeitungspauschaleID", "Beschreibung", "FSBeschreibung", "GueltigVon", "GueltigBis");

    public string GetBearbeitungspauschalenStandardwerte()
        => EntityRows.Json(_database.Query("SELECT * FROM vwBearbeitungspauschalenStandardwerte ORDER BY ProduktID, ProfilID, GueltigVon"));

    public string GetBearbeitungspauschalenStandardwert(int produktId, int profilId)
        => EntityRows.FirstJson(_database.Query("SELECT * FROM vwBearbeitungspauschalenStandardwerte WHERE ProduktID = $1 AND ProfilID = $2 AND NOT Inaktiv "
            + "AND CURRENT_DATE BETWEEN GueltigVon::date AND GueltigBis::date ORDER BY GueltigVon DESC LIMIT 1", produktId, profilId));

    public string SaveBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, long userID)
        => KonfigurationSpeichern("tblBearbeitungspauschalenStandardwerte", "BearbeitungspauschaleStandardwertID", "vwBearbeitungspauschalenStandardwerte",
            bearbeitungspauschalenStandardwertJson, userID);

    public string CheckBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, bool istZuLoeschen)
        => Zeitraumpruefung("tblBearbeitungspauschalenStandardwerte", "BearbeitungspauschaleStandardwertID", "ProduktID = $1::int AND ProfilID = $2::int",
            Parse(bearbeitungspauschalenStandardwertJson), istZuLoeschen, "ProduktID", "ProfilID");

    public void DeleteBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, long userID)
        => InaktivSetzen("tblBearbeitungspauschalenStandardwerte", "BearbeitungspauschaleStandardwertID", "[" + bearbeitungspauschalenStandardwertJson + "]", userID);

    // Savings-analysis billing fees per product, profile and consumption limit (tblSPA_AbrechnungsGeb, shown
    // through vwSPA_AbrechnungsGeb).
    public string GetSpaAnalyseAbrechnungsGebuehren() => EntityRows.Json(_database.Query("SELECT * FROM vwSPA_AbrechnungsGeb ORDER BY IDProdukt, IDProfil, Verbrauch_Bis, GueltigVon"));

    public string SaveSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, long userID)
        => KonfigurationSpeichern("tblSPA_AbrechnungsGeb", "ID", "vwSPA_AbrechnungsGeb", spaAnalyseAbrechnungsGebJson, userID);

    public string CheckSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, bool istZuLoeschen)
        => Zeitraumpruefung("tblSPA_AbrechnungsGeb", "ID", "IDProdukt = $1::int AND IDProfil = $2::int AND Verbrauch_Bis = $3::int",
            Parse(spaAnalyseAbrechnungsGebJson), istZuLoeschen, "IDProdukt", "IDProfil", "Verbrauch_Bis");

    public void DeleteSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, long userID)
        => InaktivSetzen("tblSPA_AbrechnungsGeb", "ID", "[" + spaAnalyseAbrechnungsGebJson + "]", userID);

    // Bank data (tblBankdaten: the Bundesbank's bank code file).
    public string GetBankdaten() => EntityRows.Json(_database.Query("SELECT * FROM tblBankdaten ORDER BY Bankleitzahl, Merkmal, BankdatenID"));

    // The bank of a bank code: its main office row (Merkmal 1) first.
    public string GetBank(int bankleitzahl)
        => EntityRows.FirstJson(_database.Query("SELECT * FROM tblBankdaten WHERE Bankleitzahl = $1 ORDER BY Merkmal, BankdatenID LIMIT 1", bankleitzahl));

    // The rows of an imported file, their columns named as the properties of Bankdaten (case and blanks ignored);
    // rows without a bank code are left out.
    public string ConvertDataTableToBankdaten(string dataTableJson)
    {
        var bankdaten = new List<Dictionary<string, object>>();
        foreach (JsonElement zeile in Parse(dataTableJson).EnumerateArray())
        {
            var bank = new Dictionary<string, object>();
            foreach (JsonProperty spalte in zeile.EnumerateObject())
            {
                string name = BankdatenSpalten.FirstOrDefault(n => string.Equals(n, spalte.Name.Replace(" ", ""), StringComparison.OrdinalIgnoreCase));
                string wert = spalte.Value.ValueKind == JsonValueKind.String ? spalte.Value.GetString().Trim() : spalte.Value.GetRawText();
                if (name == null || spalte.Value.ValueKind == JsonValueKind.Null)
                {
                    continue;
                }
                bank[name] = name switch
                {
                    "Bankleitzahl" or "Merkmal" or "PLZ" or "Datensatznummer" or "NachfolgeBankleitzahl" => int.TryParse(wert, out int zahl) ? zahl : 0,
                    "PAN" => int.TryParse(wert, out int pan) ? pan : null,
                    "Bankleitzahlloeschung" => wert == "1" || string.Equals(wert, "true", StringComparison.OrdinalIgnoreCase),
                    _ => wert
                };
            }
            if (bank.TryGetValue("Bankleitzahl", out object blz) && (int)blz != 0)
            {
                bankdaten.Add(bank);
            }
        }
        return JsonSerializer.Serialize(bankdaten);
    }

    private static readonly string[] BankdatenSpalten = { "Bankleitzahl", "Merkmal", "Bezeichnung", "PLZ", "Ort", "Kurzbezeichnung", "PAN", "BIC",
        "PruefzifferBerechnungMethode", "Datensatznummer", "Aenderungskennzeichen", "Bankleitzahlloeschung", "NachfolgeBankleitzahl" };

    // A CSV file (UTF-8; fields separated by ";" or, without any in the first line, by ","; double quotes around a
    // field, "" inside) as a table: the first line names the columns, every value is text.
    public string ConvertCsvFileToDataTable(byte[] file)
    {
        string[] zeilen = System.Text.Encoding.UTF8.GetString(file ?? new byte[0]).TrimStart('\uFEFF').Split('\n')
            .Select(z => z.TrimEnd('\r')).Where(z => z.Length > 0).ToArray();
        var tabelle = new List<Dictionary<string, string>>();
        if (zeilen.Length > 0)
        {
            char trenner = zeilen[0].Contains(';') ? ';' : ',';
            List<string> spalten = CsvFelder(zeilen[0], trenner);
            foreach (string zeile in zeilen.Skip(1))
            {
                List<string> felder = CsvFelder(zeile, trenner);
                tabelle.Add(spalten.Select((name, i) => (name, wert: i < felder.Count ? felder[i] : null)).ToDictionary(f => f.name, f => f.wert));
            }
        }
        return JsonSerializer.Serialize(tabelle);
    }

    private static List<string> CsvFelder(string zeile, char trenner)
    {
        var felder = new List<string>();
        var feld = new System.Text.StringBuilder();
        bool inAnfuehrung = false;
        for (int i = 0; i < zeile.Length; i++)
        {
            char c = zeile[i];
            if (inAnfuehrung && c == '"' && i + 1 < zeile.Length && zeile[i + 1] == '"') { feld.Append('"'); i++; }
            else if (c == '"') inAnfuehrung = !inAnfuehrung;
            else if (c == trenner && !inAnfuehrung) { felder.Add(feld.ToString()); feld.Clear(); }
            else feld.Append(c);
        }
        felder.Add(feld.ToString());
        return felder;
    }

    // An imported file replaces the row of the same bank code and record number, other rows are added.
    public void SaveBankdaten(string bankdatenJson)
    {
        foreach (JsonElement bank in Parse(bankdatenJson).EnumerateArray())
        {
            DataTable vorhanden = _database.Query("SELECT BankdatenID FROM tblBankdaten WHERE Bankleitzahl = $1 AND Datensatznummer = $2",
                Int(bank, "Bankleitzahl"), Int(bank, "Datensatznummer"));
            var werte = new Dictionary<string, object> { ["BankdatenID"] = vorhanden.Rows.Count > 0 ? vorhanden.Rows[0][0] : 0 };
            EntityRows.Save(_database, "tblBankdaten", "BankdatenID", bank, werte);
        }
    }

    /// <summary>
    /// The period check of the configuration edit forms (015 ZeitraumItemResult): another active row with the same
    /// values of the given columns whose period overlaps fails (ValueExists when it starts on the same day, else
    /// ValueCausesOverlap); no active row valid today afterwards warns (NoValidValueForToday). A row to delete is
    /// checked for the last point only.
    /// </summary>
    private string Zeitraumpruefung(string table, string key, string gleich, JsonElement entity, bool istZuLoeschen, params string[] spalten)
    {
        object[] werte = spalten.Select(s => (object)Text(entity, s)).ToArray();
        int id = Int(entity, key);
        DateTime von = Date(entity, "GueltigVon"), bis = Date(entity, "GueltigBis");
        var meldungen = new List<int>();
        int n = werte.Length;
        if (!istZuLoeschen)
        {
            DataTable ueberschneidungen = _database.Query($"SELECT GueltigVon::date = ${n + 2}::date FROM {table} WHERE {gleich} AND {key} <> ${n + 1} AND NOT Inaktiv "
                + $"AND GueltigVon::date <= ${n + 3}::date AND GueltigBis::date >= ${n + 2}::date", werte.Concat(new object[] { id, von, bis }).ToArray());
            if (ueberschneidungen.Rows.Count > 0)
            {
                meldungen.Add(ueberschneidungen.AsEnumerable().Any(r => (bool)r[0]) ? 3 : 4);
            }
        }
        bool heuteGueltig = (!istZuLoeschen && !Bool(entity, "Inaktiv") && von.Date <= DateTime.Today && bis.Date >= DateTime.Today)
            || _database.Query($"SELECT 1 FROM {table} WHERE {gleich} AND {key} <> ${n + 1} AND NOT Inaktiv AND CURRENT_DATE BETWEEN GueltigVon::date AND GueltigBis::date",
                werte.Concat(new object[] { id }).ToArray()).Rows.Count > 0;
        if (!heuteGueltig)
        {
            meldungen.Add(2);
        }
        int ergebnis = meldungen.Any(m => m == 3 || m == 4) ? 2 : meldungen.Any() ? 3 : 1;
        return JsonSerializer.Serialize(new { ZeitraumResult = ergebnis, ZeitraumResultMessages = meldungen });
    }

    /// <summary>The columns of a table with their sizes (015 TableSchema), named as the entity names them.</summary>
    private string Schema(string table, params string[] spalten)
    {
        DataTable columns = _database.Query("SELECT column_name, character_maximum_length, is_nullable, numeric_precision, numeric_scale, ordinal_position "
            + "FROM information_schema.columns WHERE table_name = lower($1) ORDER BY ordinal_position", table);
        var schemas = columns.AsEnumerable().Select(c => new
        {
            ColumnName = spalten.FirstOrDefault(s => string.Equals(s, (string)c["column_name"], StringComparison.OrdinalIgnoreCase)) ?? (string)c["column_name"],
            CharacterMaxLength = c["character_maximum_length"] == DBNull.Value ? (int?)null : Convert.ToInt32(c["character_maximum_length"]),
            DatabaseCatalog = "melnorio",
            IsNullable = (string)c["is_nullable"] == "YES",
            NumericPrecision = c["numeric_precision"] == DBNull.Value ? (int?)null : Convert.ToInt32(c["numeric_precision"]),
            NumericScale = c["numeric_scale"] == DBNull.Value ? (int?)null : Convert.ToInt32(c["numeric_scale"]),
            OrdinalPosition = Convert.ToInt32(c["ordinal_position"]),
            TableName = table
        }).ToList();
        return JsonSerializer.Serialize(new { TableName = table, ColumnSchemas = schemas });
    }

    private static int[] Ids(string json, string key) => Parse(json ?? "[]").EnumerateArray().Select(e => Int(e, key)).ToArray();

    private static bool Bool(JsonElement entity, string name) => Property(entity, name)?.ValueKind == JsonValueKind.True;

    /// <summary>
    /// Writes a configuration row (created by and at on insert, edited by and at always) and returns it as its view
    /// shows it.
    /// </summary>
    private string KonfigurationSpeichern(string table, string key, string view, string json, long userID, bool schluesselVomBenutzer = false)
    {
        JsonElement entity = Parse(json);
        bool neu = schluesselVomBenutzer
            ? _database.Query($"SELECT 1 FROM {table} WHERE {key} = $1", Int(entity, key)).Rows.Count == 0
            : Int(entity, key) == 0;
        var values = new Dictionary<string, object> { ["BearbeitetAm"] = DateTime.Now, ["BearbeitetVon"] = userID };
        if (neu)
        {
            values["AngelegtAm"] = DateTime.Now;
            values["AngelegtVon"] = userID;
        }
        else
        {
            DataTable alt = _database.Query($"SELECT AngelegtAm, AngelegtVon FROM {table} WHERE {key} = $1", Int(entity, key));
            if (alt.Rows.Count > 0)
            {
                values["AngelegtAm"] = alt.Rows[0][0];
                values["AngelegtVon"] = alt.Rows[0][1];
            }
        }
        long id = EntityRows.Save(_database, table, key, entity, values);
        return EntityRows.FirstJson(_database.Query($"SELECT * FROM {view} WHERE {key} = $1", id));
    }

    private int InaktivSetzen(string table, string key, string json, long userID)
    {
        int[] ids = Parse(json ?? "[]").EnumerateArray().Select(e => Int(e, key)).ToArray();
        return ids.Length == 0 ? 0 : _database.Query($"UPDATE {table} SET Inaktiv = true, BearbeitetAm = LOCALTIMESTAMP, BearbeitetVon = $2 WHERE {key} = ANY($1) RETURNING {key}", ids, userID).Rows.Count;
    }

    private static JsonElement Parse(string json) => JsonDocument.Parse(string.IsNullOrEmpty(json) ? "null" : json).RootElement;

    private static JsonElement? Property(JsonElement entity, string name)
    {
        if (entity.ValueKind != JsonValueKind.Object)
        {
            return null;
        }
        foreach (JsonProperty property in entity.EnumerateObject())
        {
            if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase) && property.Value.ValueKind != JsonValueKind.Null)
            {
                return property.Value;
            }
        }
        return null;
    }

    private static int Int(JsonElement entity, string name) => Property(entity, name)?.GetInt32() ?? 0;

    private static long Long(JsonElement entity, string name) => Property(entity, name)?.GetInt64() ?? 0;

    private static decimal Dec(JsonElement entity, string name) => Property(entity, name)?.GetDecimal() ?? 0;

    private static string Text(JsonElement entity, string name) => Property(entity, name) is JsonElement e ? (e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText()) : null;

    private static DateTime Date(JsonElement entity, string name)
        => Property(entity, name) is JsonElement e ? DateTime.SpecifyKind(DateTime.Parse(e.GetString(), System.Globalization.CultureInfo.InvariantCulture), DateTimeKind.Unspecified) : DateTime.MinValue;
}
