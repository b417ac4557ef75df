using System;
using System.Collections.Generic;
using lanneno.Data.Components;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.AS.Views;
using lanneno.Data.Services.Abnahmestellen.Views;
using ErrorOr;

namespace lanneno.Data.Repositories.AS;

/// <summary>
/// Repository für Abnahmestellen
/// </summary>
public interface IASRepository
{
    /// <summary>
    /// Prüft, ob die angegebenen IDs als Abnahmestellen in der Datenbank existieren
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    IDictionary<long, bool> Exists(IEnumerable<long> ids);

    /// <summary>
    /// Prüft, ob eine Abnahmestelle mit der angegebenen ID existiert
    /// </summary>
    /// <param name="asId"></param>
    /// <returns></returns>
    bool Exists(long asId);

    /// <summary>
    /// Liefert die IDs der Abnahmestellen einer angegebenen Firma
    /// Die Ergebnismenge wird anhand der angegebenen Stati eingeschränkt (alle außer den angegebenen)
    /// </summary>
    /// <param name="firmaID"></param>
    /// <param name="produkt"></param>
    /// <param name="abnahmestellenStatusNot"></param>
    /// <returns></returns>
    List<long> Get(long firmaID, enumProduct produkt, IEnumerable<lanneno.enums.AS.AbnahmestellenStatus> abnahmestellenStatusNot);

    /// <summary>
    /// Liefert die IDs der Abnahmestellen einer angegebenen Firma
    ///   Die Ergebnismenge wird anhand der Produkttypen eingeschränkt
    /// </summary>
    /// <param name="idFirma"></param>
    /// <param name="produkt"></param>
    /// <returns></returns>
    List<long> Get(long idFirma, Produkttyp produkt);

    /// <summary>
    /// Liefert die Daten der angegebenen Abnahmestelle als Objekt
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="asID"></param>
    /// <returns></returns>
    T? Get<T>(long asID)
        where T : class, IAbnahmestelle;

    /// <summary>
    /// Annual consumption with validity for the given supply points, limited to the status IDs and
    /// the period von to bis.
    /// </summary>
    List<AbnahmestelleJahresverbrauchGueltigkeit> GetAbnahmestelleJahresverbrauchGueltigkeit(IReadOnlyCollection<long> asids, IReadOnlyCollection<int> abnahmestellenStatus, DateTime von, DateTime bis);

    /// <summary>
    /// Liefert IDs von Abnahmestellen nach Produkttyp und Abnahmestellenstatus
    /// </summary>
    /// <param name="produkte"></param>
    /// <param name="kundenStatus"></param>
    /// <returns></returns>
    List<long> GetAbnahmestellenIds(IEnumerable<enumProduct> produkte, IEnumerable<enumKundenStatus> kundenStatus);

    /// <summary>
    /// Liefert Netzabrufwerte in kWh/Jahr
    /// </summary>
    /// <param name="asids"></param>
    /// <returns></returns>
    public List<AbnahmestelleNetzprognoseView> GetAbnahmestellenNetzprognosen(IEnumerable<long> asids);

    /// <summary>
    /// Liefert die Abnahmestellenstati
    /// </summary>
    /// <returns></returns>
    List<AbnahmestellenStatus> GetAbnahmestellenStatus();

    /// <summary>
    /// Looks up supply points by metering point or market location identifier.
    /// </summary>
    List<AbnahmestelleZaehlpunktMaloView> GetAbnahmestelleZaehlpunktMalo(IEnumerable<string> zaehlpunktOderMarktlokation);

    /// <summary>
    /// Liefert die Anzahl der Abnahmestellen inkl. extra Spalte
    /// </summary>
    /// <param name="tableName"></param>
    /// <param name="idFirma"></param>
    /// <returns></returns>
    int GetAnzahlAbnahmestellenHeute(string tableName, long idFirma);

    /// <summary>
    /// Supply point IDs of a company for the given product types.
    /// </summary>
    List<long> GetASIDs(long idFirma, IEnumerable<Produkttyp> produkte);

    /// <summary>
    /// Same lookup, additionally limited to the given statuses.
    /// </summary>
    public List<long> GetASIDs(long idFirma, IEnumerable<Produkttyp> produkte, IEnumerable<lanneno.enums.AS.AbnahmestellenStatus> status);

    /// <summary>
    /// Liefert das Kennzeichen, ob beim Status 9 (in Belieferung) eine E-Mail verschickt werden soll
    /// </summary>
    /// <param name="tableName"></param>
    /// <param name="asID"></param>
    /// <returns></returns>
    bool GetEMailVertraglicheUmsetzungKennzeichen(string tableName, long asID);

    /// <summary>
    /// Liefert die FirmaIDs zu den Abnahmestellen, sofern der Anlagenaktionär gesetzt ist
    /// </summary>
    /// <param name="asIDs"></param>
    /// <returns></returns>
    List<ASFirmaZuordnung> GetFirmenIDs(IEnumerable<long> asIDs);

    /// <summary>
    /// Finds a company by country dialling code and phone number; null when none is found.
    /// </summary>
    long? GetIDFirma(long laenderkennzeichenIDVorwahl, string telNr, Produkttyp produkttyp);

    /// <summary>
    /// Returns the product of the supply point as an int.
    /// </summary>
    int GetProduktFuerAbnahmestelle(long asId);

    /// <summary>
    /// Takes the supply point IDs as one string together with a table name.
    /// </summary>
    List<int> GetSpaTyp(string asIDs, string tabelle);

    /// <summary>
    /// Liefert die AbnahmestellenStatus für den angegebenen Produkttyp
    /// </summary>
    /// <param name="produkttyp"></param>
    /// <param name="mitfirstSaleAutoWorkflowStati"></param>
    /// <returns></returns>
    List<AbnahmestellenStatus> GetStati(Produkttyp produkttyp, bool mitfirstSaleAutoWorkflowStati);

    /// <summary>
    /// Liefert die AbnahmestellenStatus für den angegebenen Produkttyp oder alle AbnahmestellenStatus wenn produkttyp = null
    /// </summary>
    /// <param name="produkttyp"></param>
    /// <returns></returns>
    List<AbnahmestellenStatus> GetStati(Produkttyp? produkttyp);

    /// <summary>
    /// Liefert den Namen des Abnahmestellenstatus
    /// </summary>
    /// <param name="asStatusID"></param>
    /// <returns>Name des Abnahmestellenstatus oder null</returns>
    string? GetStatusName(int asStatusID);

    /// <summary>
    /// Power supply points for several IDs.
    /// </summary>
    List<StromAS> GetStromAS(IEnumerable<long> asIDs);
    /// <summary>
    /// Returns null when no power supply point exists for the ID.
    /// </summary>
    StromAS? GetStromAS(long asID);
    /// <summary>
    /// Contract version per supply point.
    /// </summary>
    List<AbnahmestelleVertragsversionView> GetVertragsversionAbnahmestellen(IEnumerable<long> asids);

    /// <summary>
    /// Status transitions of the workflow, optionally for one product type.
    /// </summary>
    List<AbnahmestellenStatusWorkflow> GetWorkflowList();
    List<AbnahmestellenStatusWorkflow> GetWorkflowList(enumProduct produktTyp);

    /// <summary>
    /// Speichert eine neue Abnahmestelle
    /// </summary>
    /// <param name="abnahmestelle"></param>
    /// <returns></returns>
    IAbnahmestelle Insert(IAbnahmestelle abnahmestelle);
    /// <summary>
    /// Writes changes to an existing supply point.
    /// </summary>
    void Update(IAbnahmestelle abnahmestelle);

    /// <summary>
    /// Speichert das Kennzeichen, ob beim Status 9 (in Belieferung) eine E-Mail verschickt werden soll
    /// </summary>
    /// <param name="tableName"></param>
    /// <param name="asId"></param>
    /// <param name="aktiv"></param>
    void UpdateEMailVertraglicheUmsetzung(string tableName, long asId, bool aktiv);

    /// <summary>
    /// Batch status updates; each returns history entries for the supply points it changed.
    /// </summary>
    List<ASHistoryInfo> UpdateGasASStatusAbgemeldet();
    List<ASHistoryInfo> UpdateGasASStatusInBelieferung();
    /// <summary>
    /// Returns an error result instead of throwing.
    /// </summary>
    ErrorOr<Updated> UpdateGeplanteAblesung(long asid, string neueGeplanteAblesung);

    List<ASHistoryInfo> UpdateMsbASStatusInBelieferung();
    /// <summary>
    /// A null forecast is an allowed value.
    /// </summary>
    ErrorOr<Updated> UpdateNetzprognose(long asid, decimal? neueNetzprognose);

    List<ASHistoryInfo> UpdateStromASStatusAbgemeldet();

    List<ASHistoryInfo>
        UpdateStromASStatusInBelieferung();

    /// <summary>
    /// Without arguments it runs over all candidates; the overload limits it to the given IDs.
    /// </summary>
    List<ASHistoryInfo> UpdateStromASStatusVorgemerktZurBelieferung();
    List<ASHistoryInfo> UpdateStromASStatusVorgemerktZurBelieferung(IEnumerable<long> asids);
    List<ASHistoryInfo> UpdateGasASStatusVorgemerktZurBelieferung();
    List<ASHistoryInfo> UpdateGasASStatusVorgemerktZurBelieferung(IEnumerable<long> asids);
    /// <summary>
    /// Returns Updated on success or the errors.
    /// </summary>
    ErrorOr<Updated> UpdateVertragsversion(long asid, string neueVertragsversion);
    /// <summary>
    /// The surcharge may be null.
    /// </summary>
    void UpdateGasAufschlag(decimal? aufschlagsWert, long asID);

    List<ASHistoryInfo> UpdateMsbASStatusAbgemeldet();
}
