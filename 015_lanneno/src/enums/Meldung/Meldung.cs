/*
 * Message identifiers numbered 1 to 41, each carrying a Description label for display or
 * selection. The values are set explicitly, so adding a member never shifts an existing number.
 * For 1 to 26 the Description text differs from the member name, so a lookup that uses one string
 * in place of the other finds nothing for most of those members. From 27 onward the Description
 * simply repeats the member name.
 */
using System.ComponentModel;

namespace lanneno.enums.Meldung
{
    public enum Meldung
    {
        [Description("Vertragsstrafe vorhanden - Mitglied")]
        VertragsstrafeVorhandenMitglied = 1,
        [Description("Vertragsstrafe vorhanden - Abnahmestellen")]
        VertragsstrafeVorhandenAbnahmestelle = 2,
        [Description("Vertriebsstopp")]
        Vertriebsstopp = 3,
        [Description("RLM Security-Abschlag")]
        RlmSecurityAbschlag = 4,
        [Description("E-Mail Signatur")]
        EmailSignatur = 5,
        /// <summary>
        /// No member holds 6, so the numbers jump from 5 to 7; casting 6 to Meldung gives an
        /// unnamed value that Enum.IsDefined rejects and whose ToString is just 6.
        /// </summary>
        [Description("Mitgliedersuche - Zählerstand - Mitglied ohne MNR")]
        MitgliedersucheZaehlerstandMitgliedOhneMNR = 7,
        [Description("Externe Applikation - Initialisierung fehlgeschlagen")]
        ExterneApplikationInitialisierungFehlgeschlagen = 8,
        [Description("AS-Liste - Zählerstand - AS ohne IDFirma")]
        ASListeZaehlerstandASOhneIDFirma = 9,
        [Description("Rechnungsübersicht - Datensatz ohne MNR")]
        RechnungsuebersichtDatensatzOhneMNR = 10,
        /// <summary>
        /// These four members (11–14) share the Bankdatenübersicht prefix in their labels, and each
        /// label quotes one column name, so the column text exists only in the Description and not
        /// in the member name.
        /// </summary>
        [Description("Bankdatenübersicht - Beschreibung der Spalte 'Merkmal'")]
        BankdatenMerkmal = 11,
        [Description("Bankdatenübersicht - Beschreibung der Spalte 'PAN'")]
        BankdatenPan = 12,
        [Description("Bankdatenübersicht - Beschreibung der Spalte 'Aenderungskennzeichen'")]
        BankdatenAenderungskennzeichen = 13,
        [Description("Bankdatenübersicht - Beschreibung der Spalte 'Bankleitzahlloeschung'")]
        BankdatenBankleitzahlloeschung = 14,
        [Description("Rechnungsadresse Hinweis FirstSale")]
        RechnungsadresseHinweisFirstSale = 15,
        [Description("Rechnungsadresse Hinweis Berechtigung")]
        RechnungsadresseHinweisBerechtigung = 16,
        [Description("Bankverbindung Hinweis FirstSale")]
        BankverbindungHinweisFirstSale = 17,
        [Description("Keine verfügbaren Provisions-Aktionen")]
        ProvisionsAktionNichtVorhanden = 18,
        [Description("Provisions-Aktionen bearbeiten nicht erlaubt")]
        ProvisionsAktionBearbeitenNichtErlaubt = 19,
        /// <summary>
        /// Name and label differ in content: the member name speaks of access being allowed only
        /// for certain customers, while the label states that this customer currently has no portal
        /// access.
        /// </summary>
        [Description("Für diesen Kunden besteht aktuell kein Portalzugang")]
        PortalzugangNurFuerAktiveInakiveKundenErlaubt = 20,
        [Description("Die Abnahmestelle befindet sich in einem Beistellungsgebiet.")]
        BeistellgebietHinweis = 21,
        [Description("Betreuung durch Key Account Managment")]
        KeyAccountVerwaltet = 22,
        [Description("Zugangsdaten E-Mail")]
        ZugangsdatenEmail = 23,
        /// <summary>
        /// Values 24 and 25 form a pair, one for each tariff named in its label; each value stands
        /// alone, and the two are not combined as flags.
        /// </summary>
        [Description("Darf Tarif e.dynamic Strom nicht auswählen.")]
        DarfEDynamicStromNichtAuswaehlen = 24,
        [Description("Darf Tarif e.individual Strom nicht auswählen.")]
        DarfEIndividualStromNichtAuswaehlen = 25,
        [Description("Die Standardsignatur fuer VP-Infos.")]
        VpInfoStandardSignatur = 26,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Bankdaten_Bank_leer")]
        Bankdaten_Bank_leer = 27,
        /// <summary>
        /// With Bankdaten_Bank_leer at 27, members 28–30 follow the same Bankdaten_..._leer naming,
        /// and their labels repeat the names unchanged.
        /// </summary>
        [Description("Bankdaten_Blz_leer")]
        Bankdaten_Blz_leer = 28,
        [Description("Bankdaten_Knr_leer")]
        Bankdaten_Knr_leer = 29,
        [Description("Bankdaten_Kontostand_leer")]
        Bankdaten_Kontostand_leer = 30,
        [Description("CheckSieBitteAdresseUndDieInhaberdaten")]
        CheckSieBitteAdresseUndDieInhaberdaten = 31,
        [Description("DSGVODokBearbeitungDurchFirmaSonderregel")]
        DSGVODokBearbeitungDurchFirmaSonderregel = 32,
        [Description("DSGVOVertragsstrafeDokBearbeitungDurchFirma")]
        DSGVOVertragsstrafeDokBearbeitungDurchFirma = 33,
        [Description("FolgendeAbnahmestellenSindMitVertragsstrafeBelegt")]
        FolgendeAbnahmestellenSindMitVertragsstrafeBelegt = 34,
        [Description("KeinInkassoBoniausdruck")]
        KeinInkassoBoniausdruck = 35,
        [Description("KeineBearbeitungNachTeilkuende")]
        KeineBearbeitungNachTeilkuende = 36,
        [Description("KeineDatenUmsatzsteuerID")]
        KeineDatenUmsatzsteuerID = 37,
        [Description("Rechnungsuebersicht")]
        Rechnungsuebersicht = 38,
        [Description("Vorgang_bei_Firma_beachten")]
        Vorgang_bei_Firma_beachten = 39,
        [Description("VzNichtsZugeordnetBFirma")]
        VzNichtsZugeordnetBFirma = 40,
        [Description("Zaehlerstandserfassung")]
        Zaehlerstandserfassung = 41,
    }
}
