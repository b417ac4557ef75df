/*
 * Holds one gas delivery-point record as a flat set of independent auto-properties, with no logic
 * or validation, so nulls and any values pass straight through. Explicit implementations of
 * IStromGasAbnahmestelle and IAbnahmestelle forward each interface member to one of these
 * properties, often under a different name. Code typed as either interface therefore reads and
 * writes the same storage as code using GasAS directly. A write through any path is seen by all
 * the others. No call order is required.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.AS.Interfaces;
using System;

namespace lanneno.Data.Entities.AS
{
    /// <summary>
    /// Both interfaces are implemented explicitly below, so names like StatusDatum, NetzebeneID or
    /// ASID exist only when the object is typed as the interface. On GasAS itself the same values
    /// sit under the class's own property names.
    /// </summary>
    [TableName("tblGasAS")]
    public class GasAS : IStromGasAbnahmestelle, IAbnahmestelle
    {
        public int? Abbuchungstag { get; set; }
        public string Adress_Zussatz { get; set; }
        public int? Akt_NetzbetreiberID { get; set; }
        public string AktenzeichenKanzlei { get; set; }
        public long? AltLieferantID { get; set; }
        public string AltLieferantKundennr { get; set; }
        public long? AltTarifID { get; set; }
        public DateTime? Anmeldungsdatum { get; set; }
        /// <summary>
        /// This is non-nullable, so a new instance starts at 0 until set. It is shared with
        /// IAbnahmestelle.ASStatusID.
        /// </summary>
        public int ASStatusID { get; set; }
        public string AVR_Bemerkung { get; set; }
        public DateTime? AVR_Datum_Recherche { get; set; }
        public decimal? AVR_LannenoAufschlag { get; set; }
        public string AVR_Quelle { get; set; }
        public string AVR_Rechnr { get; set; }
        public int? AVR_Rechnr_cbo { get; set; }
        public string AVR_RechText { get; set; }
        public string AVR_Tarif { get; set; }
        public int? AVR_Vorlieferant { get; set; }
        public decimal? BasePreis { get; set; }
        public string BE_Bemerkungen { get; set; }
        /// <summary>
        /// This is non-nullable and starts at 0. IStromGasAbnahmestelle forwards its member of the
        /// same name here.
        /// </summary>
        public int BearbeitungspauschaleID { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// Del_Datum, Del_IDUser and Deleted are three separate values. Setting one does not fill
        /// in the others.
        /// </summary>
        public DateTime? Del_Datum { get; set; }
        public int? Del_IDUser { get; set; }
        public int? Deleted { get; set; }
        /// <summary>
        /// IAbnahmestelle reads and writes this value as StatusDatum.
        /// </summary>
        public DateTime? DLAbgabedatum { get; set; }
        /// <summary>
        /// IStromGasAbnahmestelle exposes this text as WechselprozessBemerkung.
        /// </summary>
        public string DLBemerkungen { get; set; }
        public int? DLStatusID_OLD { get; set; }
        /// <summary>
        /// This name is all lower case, and IStromGasAbnahmestelle.EinreichenAb maps to it.
        /// </summary>
        public DateTime? einreichenab { get; set; }
        public string Email { get; set; }
        public string EMailMahnungsversand { get; set; }
        public string EMailRechnungsversand { get; set; }
        public bool EMailVertraglicheUmsetzung { get; set; }
        public string EMailVertraglicheUmsetzungHinweistext { get; set; }
        public decimal? EoptAufschlagInCent { get; set; }
        public DateTime? Erstelldatum { get; set; }
        public string Fax { get; set; }
        public string Firma { get; set; }
        public long? GasKostenJahr { get; set; }
        public long? GasKostenZeitraum { get; set; }
        public long? GasverbrauchZeitraum { get; set; }
        [DisplayOnly] public byte[] geaendert_am { get; set; }
        public string GeplanteAblesung { get; set; }
        public bool? GEV { get; set; }
        public bool? GV_Tarif { get; set; }
        public string Hausnr { get; set; }
        public string Hausnr2 { get; set; }
        /// <summary>
        /// This starts at 0 on a new instance. IAbnahmestelle.ASID reads and writes it directly.
        /// </summary>
        [PrimaryKeyAutoIncrement] public long ID { get; set; }
        public int? IDAnrede { get; set; }
        public int? IDAuspraegung { get; set; }
        public long? IDBranche { get; set; }
        /// <summary>
        /// This is non-nullable, and IAbnahmestelle exposes it as NetzebeneID.
        /// </summary>
        public int IDDruckstufe { get; set; }
        public long? IDFirma { get; set; }
        public int? IDFunktion { get; set; }
        public int? IDGebiet { get; set; }
        public int? IDInsolvenzstatus { get; set; }
        /// <summary>
        /// Two interface members, LastprofilID and IDProfile, both forward here.
        /// </summary>
        public int? IDProfile { get; set; }
        public short? IDSkywalker { get; set; }
        public int? IDSorte { get; set; }
        public int? IDSpaTyp { get; set; }
        public int? IDTarif { get; set; }
        public int? IDTransportTyp { get; set; }
        public int? IDUBranche { get; set; }
        public int? IDVersandart { get; set; }
        public int? IDVertragsTyp { get; set; }
        public decimal? IDZaehlergroesse { get; set; }
        public int? IDZaehlermodel { get; set; }
        public long? JahresverbrauchInKwh { get; set; }
        public bool? KA03 { get; set; }
        public bool? KeineAp { get; set; }
        public bool? KeineBp { get; set; }
        public DateTime? Kuendigungseingang { get; set; }
        public string KundenReferenzID { get; set; }
        public bool? LastgangdatenDownload { get; set; }
        public decimal? LeistungsspitzeInkW { get; set; }
        public DateTime? Lieferende { get; set; }
        public DateTime? Liefertermin { get; set; }
        public string LKZ { get; set; }
        public bool? Maklervertrag { get; set; }
        public string MarktlokationsID { get; set; }
        public DateTime? Nachgereichtam { get; set; }
        public string Name { get; set; }
        public decimal? Netz_Prog_Wert { get; set; }
        public int? NetzbetreiberID { get; set; }
        public DateTime? NeueBasePreisDatum { get; set; }
        /// <summary>
        /// Neueinzug and NeueinzugJaNein are stored separately. Nothing here keeps them in step, so
        /// each must be set on its own.
        /// </summary>
        public bool? Neueinzug { get; set; }
        public short? NeueinzugJaNein { get; set; }
        public long? NeuJahresverbrauch { get; set; }
        public DateTime? NeuJahresverbrauchDatum { get; set; }
        /// <summary>
        /// NichtAbbuchenVon, NichtAbbuchenBis and NichtabbuchenJaNein are independent. Nothing
        /// checks that Von precedes Bis or that the flag agrees with the dates.
        /// </summary>
        public DateTime? NichtAbbuchenBis { get; set; }
        public short? NichtabbuchenJaNein { get; set; }
        public DateTime? NichtAbbuchenVon { get; set; }
        public bool? NichtMahnen { get; set; }
        public string Ort { get; set; }
        public string PLZ { get; set; }
        public DateTime? PortalzugriffBis { get; set; }
        public string Postfach { get; set; }
        public bool? Privat { get; set; }
        /// <summary>
        /// RechnungVon and RechnungBis are likewise unchecked against each other.
        /// </summary>
        public DateTime? RechnungBis { get; set; }
        public DateTime? RechnungVon { get; set; }
        public bool? Reine_Netzanmeldung { get; set; }
        public bool? Selbstzahler { get; set; }
        public string Strasse { get; set; }
        /// <summary>
        /// IAbnahmestelle exposes only Telefon1 and Telefon1Vorwahl, so Telefon2 and Telefon3 are
        /// reachable only through GasAS.
        /// </summary>
        public string Telefon1 { get; set; }
        public string Telefon2 { get; set; }
        public string Telefon3 { get; set; }
        public string Titel { get; set; }
        public int? Transaktionsgrund { get; set; }
        public bool? VD_Versicherung { get; set; }
        public DateTime? Vertragslaufzeit { get; set; }
        public int? VertragsUebergabeGasID { get; set; }
        [DisplayOnly] public string VertragsUebergabeVariante { get; set; }
        public string Vertragsversion { get; set; }
        /// <summary>
        /// This long value is separate from the decimal Netz_Prog_Wert. Only Netz_Prog_Wert is
        /// forwarded by an interface here.
        /// </summary>
        public long? VNB_Prognosewert { get; set; }
        public string Vorname { get; set; }
        public DateTime? VorversorgerEnddatum { get; set; }
        public DateTime? Wechseldatum { get; set; }
        public int? WP_NetzbetreiberID { get; set; }
        public string Zaehlpunkt { get; set; }
        /// <summary>
        /// This identifier contains a non-ASCII letter. IAbnahmestelle.Zaehlernummer maps to it.
        /// </summary>
        public string Zählernr { get; set; }
        public DateTime? Zollschein { get; set; }
        public string EmailAbschlagsschreiben { get; set; }
        /// <summary>
        /// The dialing-code properties are numeric while the numbers themselves are strings. A
        /// numeric type keeps no leading zeros, so a value such as 030 parsed into one reads back
        /// as 30.
        /// </summary>
        public long? Telefon1Vorwahl { get; set; }
        public long? Telefon2Vorwahl { get; set; }
        public long? Telefon3Vorwahl { get; set; }
        public long? FaxVorwahl { get; set; }

        /// <summary>
        /// Both this member and IDProfile below share the IDProfile property. For example, writing
        /// 7 through LastprofilID makes both IDProfile getters return 7.
        /// </summary>
        int? IStromGasAbnahmestelle.LastprofilID { get => IDProfile; set => IDProfile = value; }
        int? IStromGasAbnahmestelle.TarifID { get => IDTarif; set => IDTarif = value; }
        /// <summary>
        /// These members share their names with class properties, yet still need explicit
        /// forwarding because the interface is implemented explicitly. Each one simply passes
        /// through to the same-named property.
        /// </summary>
        DateTime? IStromGasAbnahmestelle.Anmeldungsdatum { get => Anmeldungsdatum; set => Anmeldungsdatum = value; }
        DateTime? IStromGasAbnahmestelle.Wechseldatum { get => Wechseldatum; set => Wechseldatum = value; }
        DateTime? IStromGasAbnahmestelle.EinreichenAb { get => einreichenab; set => einreichenab = value; }
        int? IStromGasAbnahmestelle.Transaktionsgrund { get => Transaktionsgrund; set => Transaktionsgrund = value; }
        int IStromGasAbnahmestelle.BearbeitungspauschaleID { get => BearbeitungspauschaleID; set => BearbeitungspauschaleID = value; }
        int? IStromGasAbnahmestelle.IDProfile { get => IDProfile; set => IDProfile = value; }
        decimal? IStromGasAbnahmestelle.LeistungsspitzeInkW { get => LeistungsspitzeInkW; set => LeistungsspitzeInkW = value; }
        /// <summary>
        /// This member and the class's DLBemerkungen are one value. Editing either one changes what
        /// the other returns.
        /// </summary>
        string IStromGasAbnahmestelle.WechselprozessBemerkung { get => DLBemerkungen; set => DLBemerkungen = value; }
        int? IStromGasAbnahmestelle.IDVertragsTyp { get => IDVertragsTyp; set => IDVertragsTyp = value; }
        string IStromGasAbnahmestelle.Vertragsversion { get => Vertragsversion; set => Vertragsversion = value; }
        string IStromGasAbnahmestelle.GeplanteAblesung { get => GeplanteAblesung; set => GeplanteAblesung = value; }
        /// <summary>
        /// Netzprognose uses the decimal Netz_Prog_Wert, not the long VNB_Prognosewert.
        /// </summary>
        decimal? IStromGasAbnahmestelle.Netzprognose { get => Netz_Prog_Wert; set => Netz_Prog_Wert = value; }
        string IStromGasAbnahmestelle.EmailAbschlagsschreiben { get => EmailAbschlagsschreiben; set => EmailAbschlagsschreiben = value; }

        #region IAbnahmestelle

        /// <summary>
        /// Setting ASID through the interface overwrites the object's ID, so the record's key value
        /// changes along with it.
        /// </summary>
        long IAbnahmestelle.ASID
        { get { return ID; } set { ID = value; } }

        string IAbnahmestelle.Firma
        { get { return Firma; } set { Firma = value; } }

        long? IAbnahmestelle.FirmenID
        { get { return IDFirma; } set { IDFirma = value; } }

        DateTime? IAbnahmestelle.Erstelldatum
        { get { return Erstelldatum; } set { Erstelldatum = value; } }

        int IAbnahmestelle.ASStatusID
        { get { return ASStatusID; } set { ASStatusID = value; } }

        /// <summary>
        /// StatusDatum is stored in DLAbgabedatum. Code that sets a status date through
        /// IAbnahmestelle changes the value GasAS shows as DLAbgabedatum.
        /// </summary>
        DateTime? IAbnahmestelle.StatusDatum
        { get { return DLAbgabedatum; } set { DLAbgabedatum = value; } }

        /// <summary>
        /// BemerkungNeukunde reads and writes BE_Bemerkungen.
        /// </summary>
        string IAbnahmestelle.BemerkungNeukunde
        { get { return BE_Bemerkungen; } set { BE_Bemerkungen = value; } }

        /// <summary>
        /// AllgemeineBemerkung reads and writes Beschreibung.
        /// </summary>
        string IAbnahmestelle.AllgemeineBemerkung
        { get { return Beschreibung; } set { Beschreibung = value; } }

        DateTime? IAbnahmestelle.Lieferende
        { get { return Lieferende; } set { Lieferende = value; } }

        DateTime? IAbnahmestelle.Liefertermin
        { get { return Liefertermin; } set { Liefertermin = value; } }

        DateTime? IAbnahmestelle.NachgereichtAm
        { get { return Nachgereichtam; } set { Nachgereichtam = value; } }

        /// <summary>
        /// Marktlokation maps to MarktlokationsID, a string like the class property.
        /// </summary>
        string IAbnahmestelle.Marktlokation
        { get { return MarktlokationsID; } set { MarktlokationsID = value; } }

        string IAbnahmestelle.Zaehlpunkt
        { get { return Zaehlpunkt; } set { Zaehlpunkt = value; } }

        string IAbnahmestelle.Zaehlernummer
        { get { return Zählernr; } set { Zählernr = value; } }

        /// <summary>
        /// NetzebeneID stores into IDDruckstufe. Both are non-nullable ints, so no conversion or
        /// null case arises.
        /// </summary>
        int IAbnahmestelle.NetzebeneID
        { get { return IDDruckstufe; } set { IDDruckstufe = value; } }

        int? IAbnahmestelle.IDVersandart
        { get { return IDVersandart; } set { IDVersandart = value; } }

        /// <summary>
        /// This pairs with Telefon below. Both forward to the first phone slot, Telefon1Vorwahl and
        /// Telefon1.
        /// </summary>
        long? IAbnahmestelle.TelefonVorwahl
        { get { return Telefon1Vorwahl; } set { Telefon1Vorwahl = value; } }

        string IAbnahmestelle.Telefon
        { get { return Telefon1; } set { Telefon1 = value; } }

        /// <summary>
        /// FaxVorwahl and Fax map to the class properties of the same names without renaming.
        /// </summary>
        long? IAbnahmestelle.FaxVorwahl
        { get { return FaxVorwahl; } set { FaxVorwahl = value; } }

        string IAbnahmestelle.Fax
        { get { return Fax; } set { Fax = value; } }

        #endregion
    }
}
