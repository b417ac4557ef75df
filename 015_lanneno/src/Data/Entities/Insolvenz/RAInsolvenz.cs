/*
 * Holds one row of the table named by TableName as a flat set of properties, each a plain get and
 * set over its own private field, with no validation and no value derived from another.
 * InsolvenzID carries the PrimaryKeyAutoIncrement mark and ErstelltVon the DisplayOnly mark; no
 * other property has an attribute. Most fields are nullable, so null stands for a value not yet
 * given. Only _insolvenzId and _istInsolvent are non-nullable value types, so a fresh instance
 * reads 0 and false there.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Insolvenz
{
    [TableName("tblRA_Insolvenz")]
    public class RAInsolvenz
    {
        /// <summary>
        /// Backing field for ErstelltVon, the one property marked DisplayOnly. It is text and is
        /// kept apart from the numeric _erstellerUserID further down; nothing here keeps the two in
        /// step.
        /// </summary>
        private string _erstelltVon;
        /// <summary>
        /// An int, while the other identifiers here (_iD_Firma, _erstellerUserID) are long?. It
        /// reads 0 on a new instance until set.
        /// </summary>
        private int _insolvenzId;
        /// <summary>
        /// Uses the same type, long?, as IDFirma in Historie, so values can be carried between the
        /// two without conversion.
        /// </summary>
        private long? _iD_Firma;
        private string _titel;
        private string _firma;
        private string _nachname;
        private string _vorname;
        private string _strasse;
        private string _hausnr;
        private string _plz;
        private string _ort;
        private string _aktenzeichen;
        /// <summary>
        /// The property over this field is named Adress_Zussatz, with that spelling and underscore.
        /// Code that refers to the property by name must match it exactly.
        /// </summary>
        private string _adressZussatz;
        /// <summary>
        /// Nullable int; null means no value was chosen, as distinct from any number.
        /// </summary>
        private int? _iD_Anrede;
        private string _tel;
        private string _email;
        /// <summary>
        /// Three states: null when unset, or true and false. Code reading it must handle null as
        /// well as the two values.
        /// </summary>
        private bool? _chk_Email;
        /// <summary>
        /// The bank fields hold both the older pair _blz/_kontonr and _iBAN/_bIC as independent
        /// strings. No format or consistency between them is enforced here.
        /// </summary>
        private string _bankname;
        private string _blz;
        private string _kontonr;
        private string _kontoInhaber;
        private string _iBAN;
        private string _bIC;
        private string _insolvenzgericht;
        /// <summary>
        /// _vollinsolvenz and _teilinsolvenz are separate nullable flags. Nothing in this class
        /// stops both being true, both false or both null at once.
        /// </summary>
        private bool? _vollinsolvenz;
        private bool? _teilinsolvenz;
        private string _abnahmestellen;
        /// <summary>
        /// The date fields from here on are all DateTime? and independent. No order is enforced:
        /// the class accepts, for example, _angemeldetam earlier than _insolvenz_Eroeffnungsdatum.
        /// </summary>
        private DateTime? _vor_Inso_Verfahren;
        private DateTime? _insolvenz_Eroeffnungsdatum;
        private DateTime? _meldefrist;
        private DateTime? _angemeldetam;
        /// <summary>
        /// Amount as decimal?, so null and 0 stay distinguishable. A claim of 0 is a stored value,
        /// while null means no amount was entered.
        /// </summary>
        private decimal? _forderungsbetrag;
        private DateTime? _festgestellt_am;
        private string _lfdNummer;
        /// <summary>
        /// _forderungbestritten is text, while its amount sits separately in
        /// _forderungbestritten_Hoehe as decimal?. Nothing here relates either of them to
        /// _forderungsbetrag.
        /// </summary>
        private string _forderungbestritten;
        private decimal? _forderungbestritten_Hoehe;
        /// <summary>
        /// Held as text, not as a number. No numeric range or format is enforced by this class.
        /// </summary>
        private string _quote;
        /// <summary>
        /// The property over this field is spelled ausgebuchtam in lower case, unlike the other
        /// properties.
        /// </summary>
        private DateTime? _ausgebuchtam;
        private string _grund;
        private DateTime? _rA_uebergeben_am;
        private string _verfahrensbezeichnung;
        private long? _erstellerUserID;
        /// <summary>
        /// Plain bool, unlike the nullable flags above. It is always true or false and starts as
        /// false.
        /// </summary>
        private bool _istInsolvent;
        private string _teilinsolvenzAS;
        private int? _insolvenzstatusID;
        /// <summary>
        /// Nullable long, stored apart from the text field _tel. Both can be set independently, and
        /// neither is derived from the other.
        /// </summary>
        private long? _telVorwahl;

        /// <summary>
        /// _erstelltVon
        /// </summary>
        [DisplayOnly]
        public string ErstelltVon { get => _erstelltVon; set => _erstelltVon = value; }

        /// <summary>
        /// _insolvenzId
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int InsolvenzID { get => _insolvenzId; set => _insolvenzId = value; }

        /// <summary>
        /// _iD_Firma
        /// </summary>
        public long? IDFirma { get => _iD_Firma; set => _iD_Firma = value; }

        /// <summary>
        /// _titel
        /// </summary>
        public string Titel { get => _titel; set => _titel = value; }

        /// <summary>
        /// _firma
        /// </summary>
        public string Firma { get => _firma; set => _firma = value; }

        /// <summary>
        /// _nachname
        /// </summary>
        public string Nachname { get => _nachname; set => _nachname = value; }

        /// <summary>
        /// _vorname
        /// </summary>
        public string Vorname { get => _vorname; set => _vorname = value; }

        /// <summary>
        /// _strasse
        /// </summary>
        public string Strasse { get => _strasse; set => _strasse = value; }

        /// <summary>
        /// _hausnr
        /// </summary>
        public string Hausnr { get => _hausnr; set => _hausnr = value; }

        /// <summary>
        /// _plz
        /// </summary>
        public string PLZ { get => _plz; set => _plz = value; }

        /// <summary>
        /// _ort
        /// </summary>
        public string Ort { get => _ort; set => _ort = value; }

        /// <summary>
        /// _aktenzeichen
        /// </summary>
        public string Aktenzeichen { get => _aktenzeichen; set => _aktenzeichen = value; }

        /// <summary>
        /// _adressZussatz
        /// </summary>
        public string Adress_Zussatz { get => _adressZussatz; set => _adressZussatz = value; }

        /// <summary>
        /// _iD_Anrede
        /// </summary>
        public int? IDAnrede { get => _iD_Anrede; set => _iD_Anrede = value; }

        /// <summary>
        /// _tel
        /// </summary>
        public string Tel { get => _tel; set => _tel = value; }

        /// <summary>
        /// _email
        /// </summary>
        public string Email { get => _email; set => _email = value; }

        /// <summary>
        /// _chk_Email
        /// </summary>
        public bool? ChkEmail { get => _chk_Email; set => _chk_Email = value; }

        /// <summary>
        /// _bankname
        /// </summary>
        public string Bankname { get => _bankname; set => _bankname = value; }

        /// <summary>
        /// _blz
        /// </summary>
        public string BLZ { get => _blz; set => _blz = value; }

        /// <summary>
        /// _kontonr
        /// </summary>
        public string Kontonr { get => _kontonr; set => _kontonr = value; }

        /// <summary>
        /// _kontoInhaber
        /// </summary>
        public string KontoInhaber { get => _kontoInhaber; set => _kontoInhaber = value; }

        /// <summary>
        /// _iBAN
        /// </summary>
        public string IBAN { get => _iBAN; set => _iBAN = value; }

        /// <summary>
        /// _bIC
        /// </summary>
        public string BIC { get => _bIC; set => _bIC = value; }

        /// <summary>
        /// _insolvenzgericht
        /// </summary>
        public string Insolvenzgericht { get => _insolvenzgericht; set => _insolvenzgericht = value; }

        /// <summary>
        /// _vollinsolvenz
        /// </summary>
        public bool? Vollinsolvenz { get => _vollinsolvenz; set => _vollinsolvenz = value; }

        /// <summary>
        /// _teilinsolvenz
        /// </summary>
        public bool? Teilinsolvenz { get => _teilinsolvenz; set => _teilinsolvenz = value; }

        /// <summary>
        /// _abnahmestellen
        /// </summary>
        public string Abnahmestellen { get => _abnahmestellen; set => _abnahmestellen = value; }

        /// <summary>
        /// _vor_Inso_Verfahren
        /// </summary>
        public DateTime? VorInsoVerfahren { get => _vor_Inso_Verfahren; set => _vor_Inso_Verfahren = value; }

        /// <summary>
        /// _insolvenz_Eroeffnungsdatum
        /// </summary>
        public DateTime? Insolvenz_Eroeffnungsdatum { get => _insolvenz_Eroeffnungsdatum; set => _insolvenz_Eroeffnungsdatum = value; }

        /// <summary>
        /// _meldefrist
        /// </summary>
        public DateTime? Meldefrist { get => _meldefrist; set => _meldefrist = value; }

        /// <summary>
        /// _angemeldetam
        /// </summary>
        public DateTime? Angemeldetam { get => _angemeldetam; set => _angemeldetam = value; }

        /// <summary>
        /// _forderungsbetrag
        /// </summary>
        public decimal? Forderungsbetrag { get => _forderungsbetrag; set => _forderungsbetrag = value; }

        /// <summary>
        /// _festgestellt_am
        /// </summary>
        public DateTime? Festgestellt_am { get => _festgestellt_am; set => _festgestellt_am = value; }

        /// <summary>
        /// _lfdNummer
        /// </summary>
        public string LfdNummer { get => _lfdNummer; set => _lfdNummer = value; }

        /// <summary>
        /// _forderungbestritten
        /// </summary>
        public string Forderungbestritten { get => _forderungbestritten; set => _forderungbestritten = value; }

        /// <summary>
        /// _forderungbestritten_Hoehe
        /// </summary>
        public decimal? Forderungbestritten_Hoehe { get => _forderungbestritten_Hoehe; set => _forderungbestritten_Hoehe = value; }

        /// <summary>
        /// _quote
        /// </summary>
        public string Quote { get => _quote; set => _quote = value; }

        /// <summary>
        /// _ausgebuchtam
        /// </summary>
        public DateTime? ausgebuchtam { get => _ausgebuchtam; set => _ausgebuchtam = value; }

        /// <summary>
        /// _grund
        /// </summary>
        public string Grund { get => _grund; set => _grund = value; }

        /// <summary>
        /// _rA_uebergeben_am
        /// </summary>
        public DateTime? RA_uebergeben_am { get => _rA_uebergeben_am; set => _rA_uebergeben_am = value; }

        /// <summary>
        /// _verfahrensbezeichnung
        /// </summary>
        public string Verfahrensbezeichnung { get => _verfahrensbezeichnung; set => _verfahrensbezeichnung = value; }

        /// <summary>
        /// _erstellerUserID
        /// </summary>
        public long? ErstellerUserID { get => _erstellerUserID; set => _erstellerUserID = value; }

        /// <summary>
        /// _istInsolvent
        /// </summary>
        public bool IstInsolvent { get => _istInsolvent; set => _istInsolvent = value; }

        /// <summary>
        /// _teilinsolvenzAS
        /// </summary>
        public string TeilinsolvenzAS { get => _teilinsolvenzAS; set => _teilinsolvenzAS = value; }

        /// <summary>
        /// _insolvenzstatusID
        /// </summary>
        public int? InsolvenzstatusID { get => _insolvenzstatusID; set => _insolvenzstatusID = value; }

        /// <summary>
        /// _telVorwahl
        /// </summary>
        public long? TelVorwahl { get => _telVorwahl; set => _telVorwahl = value; }

        /// <summary>
        /// Empty, so every field keeps its default: 0 for _insolvenzId, false for _istInsolvent,
        /// and null for all others.
        /// </summary>
        public RAInsolvenz()
        {
        }
    }
}
