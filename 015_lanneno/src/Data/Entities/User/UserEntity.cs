/*
 * Holds one user record of the table named by the TableName attribute as a plain in-memory object.
 * Each database column has a private backing field and a property whose getter and setter only
 * read and write that field, with no validation, conversion or change tracking. A few DisplayOnly
 * members sit next to the column properties: two plain string holders, a trimmed full name built
 * from Vorname and Nachname, and an alias that reads and writes ID. The class holds no logic
 * beyond those two computed members and ToString, so any filling, checking or persisting of the
 * values happens wherever the object is used.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.User;

[TableName("tblUser")]
public class UserEntity
{
    /// <summary>
    /// Joins first name, last name and key into one string. For Vorname "A", Nachname "B" and ID 42
    /// it returns "A B (42)". string.Format writes a null argument as an empty string, so a null
    /// Vorname gives " B (42)" with the leading space kept. Unlike Anzeigename, which trims,
    /// nothing is removed here.
    /// </summary>
    public override string ToString() => string.Format("{0} {1} ({2})", Vorname, Nachname, ID);

    #region CustomProperties
    /// <summary>
    /// Backing store for Gruppe; it stays null until a caller assigns it, because nothing in this
    /// class fills it.
    /// </summary>
    private string _gruppe;

    /// <summary>
    /// Plain holder for a group text. It is not derived from UserGruppe or AlteUserGruppe, and
    /// setting either of them leaves this value unchanged.
    /// </summary>
    [DisplayOnly]
    public string Gruppe
    {
        get => _gruppe;
        set => _gruppe = value;
    }

    /// <summary>
    /// Backing store for Fachbereich; null until assigned from outside.
    /// </summary>
    private string _fachbereich;

    /// <summary>
    /// Plain holder for a department text. It is independent of FachbereichID, so changing the
    /// numeric ID does not update this string.
    /// </summary>
    [DisplayOnly]
    public string Fachbereich
    {
        get => _fachbereich;
        set => _fachbereich = value;
    }

    /// <summary>
    /// Display-only: first and last name, as the reminder drop-downs of frmFirmaBemerkung show them.
    /// </summary>
    [DisplayOnly]
    public string Anzeigename => string.Format("{0} {1}", Vorname, Nachname).Trim();

    /// <summary>
    /// Display-only: hands on to ID (value member of the reminder drop-downs in frmFirmaBemerkung).
    /// </summary>
    [DisplayOnly]
    public long IdUser
    {
        // Reads through the ID property, so IdUser and ID always return the same value.
        get => ID;
        // Writes through the ID setter into _iD. Setting IdUser to 7 makes ID 7 as well, because
        // both names share one field.
        set => ID = value;
    }
    #endregion CustomProperties

    #region DBProperties
    /// <summary>
    /// Every field below backs exactly one DBProperties member. Nullable types let a missing value
    /// stay null instead of a default. The non-nullable fields (_iD, _iDVpTyp, _nichtKontaktieren,
    /// _appUsage, _allowLDAPLogon, _adresseOK) start at 0 or false on a new instance, so they
    /// cannot tell "not set" apart from a real zero or false.
    /// </summary>
    private long _iD;
    private string _userID;
    private string _titel;
    private string _firma;
    private string _vorname;
    private string _nachname;
    private string _strasse;
    private string _adressZusatz;
    private string _postfach;
    private string _pLZ;
    private string _ort;
    private string _lKZ;
    private string _telefon1;
    /// <summary>
    /// The dialling codes are held as long?, so a leading zero does not survive. A stored 30 reads
    /// back as 30, not "030", and the number itself is kept separately as a string in _telefon1.
    /// </summary>
    private long? _telefon1Vorwahl;
    private string _telefon2;
    private long? _telefon2Vorwahl;
    private string _mobil;
    private long? _mobilVorwahl;
    private string _fax;
    private long? _faxVorwahl;
    private string _website;
    private string _email;
    private string _email_Prov;
    private string _email_MELNORIO;
    private string _email_Kunden;
    private DateTime? _geburtstag;
    /// <summary>
    /// An int? rather than a bool, so any integer or null can be stored. This class does not limit
    /// the range.
    /// </summary>
    private int? _aktiv;
    private long? _userGruppe;
    private string _info;
    private string _vorlagePfad;
    private string _branch;
    private DateTime? _anlegedatum;
    private int? _iDAnrede;
    private string _bLZ;
    private string _kontoNr;
    private string _bankname;
    private string _kontoInhaber;
    private DateTime? _energie;
    private string _strasse_Firma;
    private string _pLZ_Firma;
    private string _ort_Firma;
    private string _vPID;
    private DateTime? _auftragsdatum;
    private int? _iDFunktion;
    private string _uStID;
    private string _stNummer;
    private string _bemerkungen;
    private string _gutschriftBemerkungen;
    private string _iBAN;
    private string _bIC;
    private DateTime? _erstelldatum;
    private int? _iDProzessStatus;
    private DateTime? _prozessStatusdatum;
    private string _neueVPID;
    private bool? _nachweisUstID;
    private bool? _nachweisSteuerNr;
    private bool? _basisschulung;
    private bool? _kleinunternehmer;
    private bool? _provisionszahlung;
    private string _alteVPID;
    private string _ansprechpartner;
    private long? _alteUserGruppe;
    private bool? _alteMitgliedernBerechnen;
    private DateTime? _provisionsende;
    private DateTime? _basisschulungsdatum;
    private bool? _vertriebsgrundsaetze;
    private string _vPBemerkungen;
    private DateTime? _passwortDatum;
    private bool? _interessentVertrieb;
    /// <summary>
    /// The two level values are decimal?, so fractional values and null are both possible.
    /// </summary>
    private decimal? _aPStufe;
    private decimal? _bPStufe;
    private bool? _vertrag_ohne_Aufstieg;
    private bool? _sondervertrag;
    private bool? _werbeverbot;
    private bool? _keine_FP_Eigenumsatz;
    private DateTime? _virtuelleGutschrift;
    private bool? _newsletter;
    private bool? _wichtigeInfo;
    private DateTime? _weblastLogingDate;
    private int? _iDStandort;
    /// <summary>
    /// Unlike most ID fields here, this one is a plain int. A fresh instance therefore reports 0,
    /// not null.
    /// </summary>
    private int _iDVpTyp;
    private DateTime? _mSBVertragsdatum;
    private DateTime? _provisionsendeAP;
    private DateTime? _provisionsendeBP;
    /// <summary>
    /// A non-nullable bool, so a new instance defaults to false.
    /// </summary>
    private bool _nichtKontaktieren;
    private DateTime? _mSBVertragsdatum_RLM;
    private bool _appUsage;
    private bool _allowLDAPLogon;
    private DateTime? _etankstelle_Vertragsdatum;
    private DateTime? _privatstrom_Vertragsdatum;
    private int? _gehaltsstufeID;
    private bool? _loginSperren;
    private DateTime? _vereinbarungAbgeschlossen;
    private bool _adresseOK;
    private DateTime? _hinweisZeitpunktVertriebsstopp;
    private int? _userKontopraefixID;
    private int? _fachbereichID;
    /// <summary>
    /// Backing store for PasswordHash; it holds whatever string is assigned.
    /// </summary>
    private string _passwordHash;

    /// <summary>Interner Schlüssel</summary>
    [PrimaryKeyAutoIncrement]
    public long ID
    {
        // A newly constructed entity holds 0 here until something assigns a value. IdUser shares
        // this same field.
        get => _iD;
        set => _iD = value;
    }

    /// <summary>PositiveUser-ID</summary>
    public string UserID
    {
        // A string column separate from the numeric ID. The two are not linked by any code in this
        // class.
        get => _userID;
        set => _userID = value;
    }

    /// <summary>Dr., Prof.</summary>
    public string Titel
    {
        get => _titel;
        set => _titel = value;
    }

    /// <summary>Firma als Kontakt</summary>
    public string Firma
    {
        get => _firma;
        set => _firma = value;
    }

    /// <summary>Vorname</summary>
    public string Vorname
    {
        get => _vorname;
        set => _vorname = value;
    }

    /// <summary>Nachname</summary>
    public string Nachname
    {
        get => _nachname;
        set => _nachname = value;
    }

    /// <summary>Strasse 1</summary>
    public string Strasse
    {
        get => _strasse;
        set => _strasse = value;
    }

    /// <summary>Adresszusatz</summary>
    public string AdressZusatz
    {
        get => _adressZusatz;
        set => _adressZusatz = value;
    }

    /// <summary>Postfach</summary>
    public string Postfach
    {
        get => _postfach;
        set => _postfach = value;
    }

    /// <summary>Postleitzahl</summary>
    public string PLZ
    {
        get => _pLZ;
        set => _pLZ = value;
    }

    /// <summary>Ort</summary>
    public string Ort
    {
        get => _ort;
        set => _ort = value;
    }

    /// <summary>Länderkennzeichen</summary>
    public string LKZ
    {
        get => _lKZ;
        set => _lKZ = value;
    }

    /// <summary>Telefon 1 (Büro)</summary>
    public string Telefon1
    {
        get => _telefon1;
        set => _telefon1 = value;
    }

    /// <summary>Vorwahl Telefon 1</summary>
    public long? Telefon1Vorwahl
    {
        // Paired with Telefon1. The dialling code and the number are set and read independently,
        // and neither setter touches the other.
        get => _telefon1Vorwahl;
        set => _telefon1Vorwahl = value;
    }

    /// <summary>Telefon 2 (Privat)</summary>
    public string Telefon2
    {
        get => _telefon2;
        set => _telefon2 = value;
    }

    /// <summary>Vorwahl Telefon 2</summary>
    public long? Telefon2Vorwahl
    {
        get => _telefon2Vorwahl;
        set => _telefon2Vorwahl = value;
    }

    /// <summary>Telefon 3 (Mobil)</summary>
    public string Mobil
    {
        get => _mobil;
        set => _mobil = value;
    }

    /// <summary>Vorwahl Telefon 3</summary>
    public long? MobilVorwahl
    {
        get => _mobilVorwahl;
        set => _mobilVorwahl = value;
    }

    /// <summary>Telefax</summary>
    public string Fax
    {
        get => _fax;
        set => _fax = value;
    }

    /// <summary>Faxvorwahl</summary>
    public long? FaxVorwahl
    {
        get => _faxVorwahl;
        set => _faxVorwahl = value;
    }

    /// <summary>Homepage</summary>
    public string Website
    {
        get => _website;
        set => _website = value;
    }

    /// <summary>Emailadresse</summary>
    public string Email
    {
        get => _email;
        set => _email = value;
    }

    /// <summary>Email des Providers für DFÜ</summary>
    public string Email_Prov
    {
        get => _email_Prov;
        set => _email_Prov = value;        
    }

    /// <summary>Email der Schulung für Onlinezugang</summary>
    public string Email_MELNORIO
    {
        get => _email_MELNORIO;
        set => _email_MELNORIO = value;        
    }

    /// <summary>Email an der Kunden</summary>
    public string Email_Kunden
    {
        get => _email_Kunden;
        set => _email_Kunden = value;        
    }

    /// <summary>Geburtsdatum</summary>
    public DateTime? Geburtstag
    {
        get => _geburtstag;
        set => _geburtstag = value;
    }

    /// <summary>ist der Datensatz aktiviert</summary>
    public int? Aktiv
    {
        // Returned as stored. Callers that treat it as a flag must decide how to handle null and
        // values other than 0 or 1 themselves.
        get => _aktiv;
        set => _aktiv = value;
    }

    /// <summary>
    /// Holds the current group key as long?. AlteUserGruppe is a separate column, and setting this
    /// property does not copy the old value into it.
    /// </summary>
    public long? UserGruppe
    {
        get => _userGruppe;
        set => _userGruppe = value;
    }

    /// <summary>Info zum Benutzer</summary>
    public string info
    {
        // Returns the _info text as stored, which may be null.
        get => _info;
        set => _info = value;
    }

    /// <summary>Vorlagenverzeichnis für LANNENO</summary>
    public string VorlagePfad
    {
        get => _vorlagePfad;
        set => _vorlagePfad = value;        
    }

    /// <summary>Branchenspezifischer Schlüssel</summary>
    public string Branch
    {
        get => _branch;
        set => _branch = value;
    }

    /// <summary>Anlegedatum für Datumsfilter</summary>
    public DateTime? Anlegedatum
    {
        get => _anlegedatum;
        set => _anlegedatum = value;        
    }

    /// <summary>Anredekennzeichen</summary>
    public int? IDAnrede
    {
        get => _iDAnrede;
        set => _iDAnrede = value;        
    }

    /// <summary>Bankverbindung: Bankleitzahl</summary>
    public string BLZ
    {
        get => _bLZ;
        set => _bLZ = value;
    }

    /// <summary>Bankverbindung: Kontonummer</summary>
    public string KontoNr
    {
        get => _kontoNr;
        set => _kontoNr = value;        
    }

    /// <summary>Bankname, bei dem das Konto geführt wird</summary>
    public string Bankname
    {
        get => _bankname;
        set => _bankname = value;
    }

    /// <summary>Kontoinhaber</summary>
    public string KontoInhaber
    {
        get => _kontoInhaber;
        set => _kontoInhaber = value;        
    }

    /// <summary>Erste Energiebestellung am…</summary>
    public DateTime? Energie
    {
        get => _energie;
        set => _energie = value;
    }

    /// <summary>Postanschrift der Firma</summary>
    public string Strasse_Firma
    {
        get => _strasse_Firma;
        set => _strasse_Firma = value;        
    }

    /// <summary>Firmen-PLZ</summary>
    public string PLZ_Firma
    {
        get => _pLZ_Firma;
        set => _pLZ_Firma = value;        
    }

    /// <summary>Firmen-Ort</summary>
    public string Ort_Firma
    {
        get => _ort_Firma;
        set => _ort_Firma = value;        
    }

    /// <summary>VPID des MitarbeiterVertriebspartners</summary>
    public string VPID
    {
        // VPID, NeueVPID and AlteVPID are three independent strings. Assigning one never changes
        // the others.
        get => _vPID;
        set => _vPID = value;
    }

    /// <summary>Datum der Auftragsbestätigung</summary>
    public DateTime? Auftragsdatum
    {
        get => _auftragsdatum;
        set => _auftragsdatum = value;        
    }

    /// <summary>ID in tblUser_Funktion für die Vertriebsfunktion</summary>
    public int? IDFunktion
    {
        get => _iDFunktion;
        set => _iDFunktion = value;        
    }

    /// <summary>Umsatzsteuer-ID</summary>
    public string UStID
    {
        get => _uStID;
        set => _uStID = value;
    }

    /// <summary>Firmen-Steuernummer</summary>
    public string StNummer
    {
        get => _stNummer;
        set => _stNummer = value;
    }

    /// <summary>Bemerkungen zu diesem Benutzer</summary>
    public string Bemerkungen
    {
        get => _bemerkungen;
        set => _bemerkungen = value;
    }

    /// <summary>Für Anzeige im Gutschriftenbeleg</summary>
    public string GutschriftBemerkungen
    {
        get => _gutschriftBemerkungen;
        set => _gutschriftBemerkungen = value;        
    }

    /// <summary>IBAN Bankverbindung</summary>
    public string IBAN
    {
        get => _iBAN;
        set => _iBAN = value;
    }

    /// <summary>BIC Bankverbindung</summary>
    public string BIC
    {
        get => _bIC;
        set => _bIC = value;
    }

    /// <summary>Wann entstand dieser Kontakt</summary>
    public DateTime? Erstelldatum
    {
        get => _erstelldatum;
        set => _erstelldatum = value;        
    }

    /// <summary>Status welchen die Bewerbung bzw. Stelle aktuell hat</summary>
    public int? IDProzessStatus
    {
        get => _iDProzessStatus;
        set => _iDProzessStatus = value;        
    }

    /// <summary>Datum zum vergebenen Status</summary>
    public DateTime? ProzessStatusdatum
    {
        get => _prozessStatusdatum;
        set => _prozessStatusdatum = value;        
    }

    /// <summary>in LANNENO vergebene VPID</summary>
    public string NeueVPID
    {
        // Stored apart from VPID. Nothing here keeps the two equal or moves a value between them.
        get => _neueVPID;
        set => _neueVPID = value;
    }

    /// <summary>Nachweis der USt-ID eingereicht</summary>
    public bool? NachweisUstID
    {
        // A bool? like the other proof flags, so it has three states: true, false and null for
        // "not recorded".
        get => _nachweisUstID;
        set => _nachweisUstID = value;        
    }

    /// <summary>Nachweis der Steuernummer eingereicht</summary>
    public bool? NachweisSteuerNr
    {
        get => _nachweisSteuerNr;
        set => _nachweisSteuerNr = value;        
    }

    /// <summary>Erklärung Basisschulung erledigt</summary>
    public bool? Basisschulung
    {
        get => _basisschulung;
        set => _basisschulung = value;
    }

    /// <summary>Keine Umsatzsteuer; darf nicht auf Rechnungen angezeigt werden</summary>
    public bool? Kleinunternehmer
    {
        get => _kleinunternehmer;
        set => _kleinunternehmer = value;        
    }

    /// <summary>Anzeigen, dass Vertriebspartner von der Zahlung ausgeschlossen ist</summary>
    public bool? Provisionszahlung
    {
        // Stores the flag as given. Any effect on payments has to be applied by code outside this
        // class.
        get => _provisionszahlung;
        set => _provisionszahlung = value;        
    }

    /// <summary>alte VPID zur internen Suche</summary>
    public string AlteVPID
    {
        // An independent string. No setter in this class fills it from VPID.
        get => _alteVPID;
        set => _alteVPID = value;        
    }

    /// <summary>Ansprechpartner in der Vertriebsfirma</summary>
    public string Ansprechpartner
    {
        get => _ansprechpartner;
        set => _ansprechpartner = value;
    }

    /// <summary>Alte Benutzergruppe, der der Benutzer angehörte</summary>
    public long? AlteUserGruppe
    {
        // The previous group key. It is filled only by assignment and is not derived from
        // UserGruppe.
        get => _alteUserGruppe;
        set => _alteUserGruppe = value;        
    }

    /// <summary>Vertriebspartner mit in die Auswertung der Mitgliederanzahl einbeziehen?</summary>
    public bool? AlteMitgliedernBerechnen
    {
        get => _alteMitgliedernBerechnen;
        set => _alteMitgliedernBerechnen = value;        
    }

    /// <summary>Ende der Provisionsfähigkeit</summary>
    public DateTime? Provisionsende
    {
        // This general end date and the separate AP and BP end dates are unrelated fields, and
        // none is computed from another.
        get => _provisionsende;
        set => _provisionsende = value;        
    }

    /// <summary>Datum, an dem alle Basisschulungen durchgeführt wurden</summary>
    public DateTime? Basisschulungsdatum
    {
        get => _basisschulungsdatum;
        set => _basisschulungsdatum = value;        
    }

    /// <summary>Vertriebsgrundsätze vorhanden und Kopie vorhanden</summary>
    public bool? Vertriebsgrundsaetze
    {
        get => _vertriebsgrundsaetze;
        set => _vertriebsgrundsaetze = value;        
    }

    /// <summary>Bemerkungen für SAP / Infoabteilung</summary>
    public string VPBemerkungen
    {
        get => _vPBemerkungen;
        set => _vPBemerkungen = value;
    }

    /// <summary>Datum der letzten Passwortänderung</summary>
    public DateTime? PasswortDatum
    {
        get => _passwortDatum;
        set => _passwortDatum = value;        
    }

    /// <summary>Hat der Befragungsbogen vorgelegen</summary>
    public bool? InteressentVertrieb
    {
        get => _interessentVertrieb;
        set => _interessentVertrieb = value;
    }

    /// <summary>
    /// Returns the stored decimal? unchanged. Null means no value was loaded or set.
    /// </summary>
    public decimal? APStufe
    {
        get => _aPStufe;
        set => _aPStufe = value;
    }

    /// <summary>
    /// Same storage rules as APStufe: a nullable decimal with no rounding or range check.
    /// </summary>
    public decimal? BPStufe
    {
        get => _bPStufe;
        set => _bPStufe = value;
    }

    /// <summary>
    /// A nullable flag stored as given; null is distinct from false.
    /// </summary>
    public bool? Vertrag_ohne_Aufstieg
    {
        get => _vertrag_ohne_Aufstieg;
        set => _vertrag_ohne_Aufstieg = value;
    }

    /// <summary>Sondervertrag für Vertriebspartner</summary>
    public bool? Sondervertrag
    {
        get => _sondervertrag;
        set => _sondervertrag = value;        
    }

    /// <summary>Werbeverbot</summary>
    public bool? Werbeverbot
    {
        get => _werbeverbot;
        set => _werbeverbot = value;        
    }

    /// <summary>Keine Provision auf Eigenumsätze</summary>
    public bool? Keine_FP_Eigenumsatz
    {
        get => _keine_FP_Eigenumsatz;
        set => _keine_FP_Eigenumsatz = value;        
    }

    /// <summary>Datum der Virtuellen Gutschrift</summary>
    public DateTime? VirtuelleGutschrift
    {
        get => _virtuelleGutschrift;
        set => _virtuelleGutschrift = value;
    }

    /// <summary>Newsletter</summary>
    public bool? Newsletter
    {
        get => _newsletter;
        set => _newsletter = value;
    }

    /// <summary>Wichtige Infos</summary>
    public bool? WichtigeInfo
    {
        get => _wichtigeInfo;
        set => _wichtigeInfo = value;        
    }

    /// <summary>Letzter Zugriff im Online-Back-Office</summary>
    public DateTime? WeblastLogingDate
    {
        get => _weblastLogingDate;
        set => _weblastLogingDate = value;        
    }

    /// <summary>Standort, an dem der Vertrag verkauft wurde</summary>
    public int? IDStandort
    {
        get => _iDStandort;
        set => _iDStandort = value;        
    }

    /// <summary>Benutzer ist ein Geschäftskundenbetreuer oder Vertriebspartner</summary>
    public int IDVpTyp
    {
        // A plain int, so it cannot express "unknown". An entity that was never assigned a value
        // reads 0.
        get => _iDVpTyp;
        set => _iDVpTyp = value;
    }

    /// <summary>Vertragsdatum für Messtellenbetriebsgesetz</summary>
    public DateTime? MSBVertragsdatum
    {
        get => _mSBVertragsdatum;
        set => _mSBVertragsdatum = value;        
    }

    /// <summary>Ende AP-Provisionszahlung</summary>
    public DateTime? ProvisionsendeAP
    {
        // Independent of Provisionsende and ProvisionsendeBP; each end date is set on its own.
        get => _provisionsendeAP;
        set => _provisionsendeAP = value;        
    }

    /// <summary>Ende BP-Provisionszahlung</summary>
    public DateTime? ProvisionsendeBP
    {
        get => _provisionsendeBP;
        set => _provisionsendeBP = value;        
    }

    /// <summary>
    /// A non-nullable bool. A default instance reads false until assigned.
    /// </summary>
    public bool NichtKontaktieren
    {
        get => _nichtKontaktieren;
        set => _nichtKontaktieren = value;        
    }

    /// <summary>Vertragsdatum für Messtellenbetriebsgesetz iMSB-RLM</summary>
    public DateTime? MSBVertragsdatum_RLM
    {
        get => _mSBVertragsdatum_RLM;
        set => _mSBVertragsdatum_RLM = value;        
    }

    /// <summary>Für eine spätere Auswertung deklarieren, ob der Benutzer die Smartphone-App verwendet</summary>
    public bool AppUsage
    {
        get => _appUsage;
        set => _appUsage = value;
    }

    /// <summary>Benutzer darf sich im Webportal per LDAP-Domainprüfung einloggen.</summary>
    public bool AllowLDAPLogon
    {
        // Stores the permission flag only. No logon check takes place in this class.
        get => _allowLDAPLogon;
        set => _allowLDAPLogon = value;        
    }

    /// <summary>Datum der etankstelle Vereinbarung.</summary>
    public DateTime? etankstelle_Vertragsdatum
    {
        get => _etankstelle_Vertragsdatum;
        set => _etankstelle_Vertragsdatum = value;        
    }

    /// <summary>Datum des Privatstrom-OV 2.0 Vertrages</summary>
    public DateTime? Privatstrom_Vertragsdatum
    {
        get => _privatstrom_Vertragsdatum;
        set => _privatstrom_Vertragsdatum = value;        
    }

    /// <summary>Die durch die Mitarbeiter verwaltete Gehaltsstufe, die wiederum ein Datum hat, ab der sie gültig ist.</summary>
    public int? GehaltsstufeID
    {
        // Holds only the numeric key. Any validity date belonging to that level is not part of
        // this entity.
        get => _gehaltsstufeID;
        set => _gehaltsstufeID = value;        
    }

    /// <summary>Automatische Sperrung für neue Logins (z.B. wenn seit 6 Monaten kein Login erfolgte)</summary>
    public bool? LoginSperren
    {
        // Holds the lock flag as bool?. This class sets it only when a caller assigns a value, so
        // any automatic locking has to happen outside it.
        get => _loginSperren;
        set => _loginSperren = value;        
    }

    /// <summary>Datum, an dem die Vertriebsvereinbarung zuletzt abgeschlossen wurde</summary>
    public DateTime? VereinbarungAbgeschlossen
    {
        get => _vereinbarungAbgeschlossen;
        set => _vereinbarungAbgeschlossen = value;        
    }

    /// <summary>Ist die Adresse vollständig</summary>
    public bool AdresseOK
    {
        // A non-nullable bool. The setter stores whatever is passed and does not inspect Strasse,
        // PLZ or Ort to decide it.
        get => _adresseOK;
        set => _adresseOK = value;
    }

    public DateTime? HinweisZeitpunktVertriebsstopp
    {
        // A nullable timestamp stored as given, with no defaulting to the current time.
        get => _hinweisZeitpunktVertriebsstopp;
        set => _hinweisZeitpunktVertriebsstopp = value;
    }

    /// <summary>User-Crediting-PreFixes</summary>
    public int? UserKontopraefixID
    {
        // Stores the nullable key as given; null means no prefix is assigned.
        get => _userKontopraefixID;
        set => _userKontopraefixID = value;        
    }

    /// <summary>gewählte Abteilung/Fachbereich</summary>
    public int? FachbereichID
    {
        // The numeric key for a department. The Fachbereich display string is separate and is not
        // updated from it.
        get => _fachbereichID;
        set => _fachbereichID = value;        
    }

    /// <summary>Passwort-Hash, wie in der Datenbank gespeichert</summary>
    public string PasswordHash
    {
        // The setter stores the assigned string as is. No hashing or comparison takes place in
        // this class, so callers must pass a value that is already in the stored form.
        get => _passwordHash;
        set => _passwordHash = value;        
    }
    #endregion DBProperties
}
