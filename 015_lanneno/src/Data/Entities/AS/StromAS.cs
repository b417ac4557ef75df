/*
 * Defines a flat record of settable properties, tagged with TableName("tblNiederlassung"), and
 * exposes it through three interfaces. Each interface member is implemented explicitly and
 * forwards to one of the class's own properties, so the properties are the only storage and every
 * interface view reads and writes the same values. Several interface names differ from the
 * property behind them; the mapping region at the end is the single place that ties them together.
 * No method checks, derives or synchronises any value.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.AS.Interfaces;
using System;
namespace lanneno.Data.Entities.AS
{
    /// <summary>
    /// Strom Abnahmestelle
    /// </summary>
    [TableName("tblNiederlassung")]
    public class StromAS : IStromGasAbnahmestelle, IAbnahmestelle, IStromMsbAbnahmestelle
    {
        public Int16? Abbuchungstag { get; set; }
        /// <summary>
        /// Also surfaced as IAbnahmestelle.StatusDatum, so code holding the interface reads and
        /// changes this same value under that name.
        /// </summary>
        public DateTime? AbgabeSherpa { get; set; }
        public string Adress_Zussatz { get; set; }
        public Int32? Akt_NetzbetreiberID { get; set; }
        public String AktenzeichenKanzlei { get; set; }
        public String AltLieferant { get; set; }
        public Int64? AltLieferantID { get; set; }
        public String AltLieferantKundennr { get; set; }
        public String AltTarif { get; set; }
        public Int64? AltTarifID { get; set; }
        /// <summary>
        /// This property and the other non-nullable value-type properties (ASStatusID,
        /// BearbeitungspauschaleID, EMailVertraglicheUmsetzung, ZaehlerEbeneID, ID) cannot hold
        /// null: on a new instance they read 0 or false until assigned, so an unset value cannot be
        /// told apart from a real 0.
        /// </summary>
        public Int32 AnschlussEbeneID { get; set; }
        public Int32 ASStatusID { get; set; }
        public Decimal? AVR_LannenoAufschlag { get; set; }
        public Boolean? AVR_KA_Voll { get; set; }
        public String AVR_Rechnr { get; set; }
        public Int32? AVR_Rechnr_cbo { get; set; }
        public String AVR_RechText { get; set; }
        public Decimal? BasePreis { get; set; }
        /// <summary>
        /// Exposed as IAbnahmestelle.BemerkungNeukunde, while Beschreibung below backs
        /// IAbnahmestelle.AllgemeineBemerkung; the two remarks are separate values.
        /// </summary>
        public String BE_Bemerkungen { get; set; }
        public Int32 BearbeitungspauschaleID { get; set; }
        public String Beschreibung { get; set; }
        public Int16? Blindstrom { get; set; }
        public DateTime? Del_Datum { get; set; }
        public Int32? Del_IDUser { get; set; }
        public Int32? Deleted { get; set; }
        public DateTime? einreichenab { get; set; }
        public String Email { get; set; }

        public String EMailMahnungsversand { get; set; }
        public String EMailRechnungsversand { get; set; }
        public Boolean EMailVertraglicheUmsetzung { get; set; }
        public String EMailVertraglicheUmsetzungHinweistext { get; set; }

        public Decimal? Ersparnis { get; set; }

        public DateTime? Erstelldatum { get; set; }
        public string Fax { get; set; }
        public String Firma { get; set; }
        public String FS_Profil { get; set; }
        /// <summary>
        /// Byte array, so it is null on a new instance; it is the only property here tagged
        /// DisplayOnly.
        /// </summary>
        [DisplayOnly]
        public Byte[] geaendert_am { get; set; }


        public String GeplanteAblesung { get; set; }

        public Boolean? GEV { get; set; }

        public Boolean? GV_Tarif { get; set; }
        public String Hausnr { get; set; }
        public String Hausnr2 { get; set; }

        /// <summary>
        /// Tagged PrimaryKeyAutoIncrement and exposed as IAbnahmestelle.ASID; it reads 0 until
        /// something assigns it.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public Int64 ID { get; set; }

        public Int32? IDAnrede { get; set; }

        public Int64? IDBranche { get; set; }
        public Int64? IDFirma { get; set; }
        public Int32? IDFunktion { get; set; }
        public Int32? IDInsolvenzstatus { get; set; }


        /// <summary>
        /// Two interface members, IStromGasAbnahmestelle.LastprofilID and
        /// IStromGasAbnahmestelle.IDProfile, both forward here, so writing either one changes the
        /// value the other returns.
        /// </summary>
        public Int32? IDProfile { get; set; }
        public Int16? IDSkywalker { get; set; }
        public Int32? IDSpaTyp { get; set; }
        public Int32? IDTarif { get; set; }
        public Int32? IDVersandart { get; set; }
        public Int32? IDVertragsTyp { get; set; }
        public Int32? IDZaehlertyp { get; set; }
        public Int32? INAnspruchID { get; set; }
        public DateTime? INPruefdatum { get; set; }
        /// <summary>
        /// The total and the HT and NT figures are three independent values; nothing here keeps the
        /// total equal to HT plus NT. The NeuJahresverbrauch trio further down follows the same
        /// rule.
        /// </summary>
        public Int64? JahresverbrauchInKwh { get; set; }
        public Int64? JahresverbrauchInKwhHT { get; set; }
        public Int64? JahresverbrauchInKwhNT { get; set; }

        public Boolean? KA011 { get; set; }


        public Boolean? KA011_Abschlag { get; set; }
        public Boolean? KeineAbrechnung { get; set; }
        public DateTime? KeineAbrechnungBis { get; set; }

        public Boolean? KeineAp { get; set; }
        public Boolean? KeineBp { get; set; }

        public DateTime? Kuendigung_beim_VV { get; set; }

        public DateTime? Kuendigungseingang { get; set; }
        public String KundenReferenzID { get; set; }
        public Boolean? LastgangdatenDownload { get; set; }
        public String Lastprofil { get; set; }
        public Decimal? LeistungsspitzeInkW { get; set; }
        public DateTime? Lieferende { get; set; }
        public DateTime? Liefertermin { get; set; }
        public String LKZ { get; set; }
        public Boolean? Maklervertrag { get; set; }


        /// <summary>
        /// Reached through the interface as IAbnahmestelle.Marktlokation.
        /// </summary>
        public String MarktlokationsID { get; set; }
        public Boolean? MitUmsp { get; set; }
        public Boolean? MitWandler { get; set; }

        public DateTime? Nachgereichtam { get; set; }
        public String Name { get; set; }

        /// <summary>
        /// Reached through the interface as IStromGasAbnahmestelle.Netzprognose.
        /// </summary>
        public Decimal? Netz_Prog_Wert { get; set; }

        public Int32? NetzbetreiberID { get; set; }

        public Boolean? NetzentgelteIgnorieren { get; set; }
        public DateTime? NeueBasePreisDatum { get; set; }
        public Int16? NeueinzugJaNein { get; set; }
        public DateTime? NeuJahresverbrauchDatum { get; set; }
        public Int64? NeuJahresverbrauchInKwh { get; set; }
        public Int64? NeuJahresverbrauchInKwhHT { get; set; }
        public Int64? NeuJahresverbrauchInKwhNT { get; set; }
        public DateTime? NichtAbbuchenBis { get; set; }
        public Int16? NichtabbuchenJaNein { get; set; }
        public DateTime? NichtAbbuchenVon { get; set; }
        public Boolean? NichtMahnen { get; set; }
        public Int16? NT40 { get; set; }
        public Boolean? Oekostrom { get; set; }
        public String Ort { get; set; }

        public String PLZ { get; set; }
        public DateTime? PortalzugriffBis { get; set; }
        public String Postfach { get; set; }
        public Boolean? Privat { get; set; }
        public Int32? PV_BHKW_Flag { get; set; }
        public Boolean? PV_BHKW_Flag_alt { get; set; }

        /// <summary>
        /// The billing period is kept both as dates (RechnungVon, RechnungBis) and as separate
        /// month and year numbers; these are independent properties and no code here keeps them
        /// consistent.
        /// </summary>
        public DateTime? RechnungBis { get; set; }
        public Int16? RechnungJahrtBis { get; set; }
        public Int16? RechnungJahrtVon { get; set; }
        public Int16? RechnungMonatBis { get; set; }
        public Int16? RechnungMonatVon { get; set; }
        public DateTime? RechnungVon { get; set; }
        public Int16? ReduzierteSteuer { get; set; }

        public Boolean? Reine_Netzanmeldung { get; set; }
        public Boolean? Selbstzahler { get; set; }
        /// <summary>
        /// Backs IStromGasAbnahmestelle.Anmeldungsdatum, and SherpaBemerkungen on the next line
        /// backs IStromGasAbnahmestelle.WechselprozessBemerkung.
        /// </summary>
        public DateTime? SherpaAnmeldungsdatum { get; set; }
        public String SherpaBemerkungen { get; set; }
        public Int32? SherpastatusID_OLD { get; set; }
        public String SM_gewuenscht { get; set; }
        public Int16? SMTyp { get; set; }
        public Int32? SMVerzichten { get; set; }
        public String Strasse { get; set; }
        public Int64? StromKostenJahr { get; set; }

        public Int64? StromKostenZeitraum { get; set; }
        public Int64? StromverbrauchZeitraum { get; set; }
        public Int64? StromverbrauchZeitraumHT { get; set; }
        public Int64? StromverbrauchZeitraumNT { get; set; }
        /// <summary>
        /// Only Telefon1 is reachable through IAbnahmestelle, as Telefon; Telefon2 and Telefon3 are
        /// available only on the class.
        /// </summary>
        public String Telefon1 { get; set; }
        public String Telefon2 { get; set; }
        public String Telefon3 { get; set; }
        public String Titel { get; set; }
        public Int32? Transaktionsgrund { get; set; }
        /// <summary>
        /// Byte, so each value lies between 0 and 255.
        /// </summary>
        public Byte? TurnusMonat { get; set; }
        public Byte? TurnusTag { get; set; }
        public Boolean? VD_Versicherung { get; set; }
        public DateTime? Vertragslaufzeit { get; set; }
        public String Vertragsversion { get; set; }
        public String Vorname { get; set; }
        public DateTime? VorversorgerEnddatum { get; set; }
        public DateTime? Wechseldatum { get; set; }
        public Int32? WP_NetzbetreiberID { get; set; }
        /// <summary>
        /// Separate from AnschlussEbeneID: this one is exposed as
        /// IStromMsbAbnahmestelle.ZaehlerebeneID, the other as IAbnahmestelle.NetzebeneID.
        /// </summary>
        public Int32 ZaehlerEbeneID { get; set; }
        /// <summary>
        /// Spelled Zaehlpunk, without the final t; IAbnahmestelle.Zaehlpunkt maps to it. The next
        /// property, Zählernr, contains an umlaut and backs IAbnahmestelle.Zaehlernummer.
        /// </summary>
        public String Zaehlpunk { get; set; }
        public String Zählernr { get; set; }
        public DateTime? Zollschein { get; set; }




        /// <summary>
        /// Also reachable as IStromGasAbnahmestelle.EmailAbschlagsschreiben, under the same name.
        /// </summary>
        public String EmailAbschlagsschreiben { get; set; }

        /// <summary>
        /// The dialling prefixes are stored as numbers, so a prefix such as 030 is held as the
        /// value 30 and loses its leading zero.
        /// </summary>
        public Int64? Telefon1Vorwahl { get; set; }
        public Int64? Telefon2Vorwahl { get; set; }
        public Int64? Telefon3Vorwahl { get; set; }
        public Int64? FaxVorwahl { get; set; }



        #region InterfaceMapping

        /// <summary>
        /// Every member below is an explicit interface implementation: it is visible only when the
        /// object is used through that interface, and its getter and setter pass straight through
        /// to a class property. For example, assigning 5 to ((IAbnahmestelle)x).ASID sets x.ID to
        /// 5, and reading the interface member afterwards returns 5.
        /// </summary>
        int? IStromGasAbnahmestelle.LastprofilID { get => IDProfile; set => IDProfile = value; }
        int? IStromGasAbnahmestelle.TarifID { get => IDTarif; set => IDTarif = value; }
        DateTime? IStromGasAbnahmestelle.Anmeldungsdatum { get => SherpaAnmeldungsdatum; set => SherpaAnmeldungsdatum = value; }
        DateTime? IStromGasAbnahmestelle.EinreichenAb { get => einreichenab; set => einreichenab = value; }
        /// <summary>
        /// Same name and type as the class property; it is still written explicitly, like the rest
        /// of the mapping.
        /// </summary>
        int? IStromGasAbnahmestelle.Transaktionsgrund { get => Transaktionsgrund; set => Transaktionsgrund = value; }
        /// <summary>
        /// Non-nullable int on both sides, so an unset value comes through as 0.
        /// </summary>
        int IStromGasAbnahmestelle.BearbeitungspauschaleID { get => BearbeitungspauschaleID; set => BearbeitungspauschaleID = value; }
        int? IStromGasAbnahmestelle.IDProfile { get => IDProfile; set => IDProfile = value; }
        decimal? IStromGasAbnahmestelle.LeistungsspitzeInkW { get => LeistungsspitzeInkW; set => LeistungsspitzeInkW = value; }
        string IStromGasAbnahmestelle.WechselprozessBemerkung { get => SherpaBemerkungen; set => SherpaBemerkungen = value; }
        int? IStromGasAbnahmestelle.IDVertragsTyp { get => IDVertragsTyp; set => IDVertragsTyp = value; }
        string IStromGasAbnahmestelle.Vertragsversion { get => Vertragsversion; set => Vertragsversion = value; }
        string IStromGasAbnahmestelle.GeplanteAblesung { get => GeplanteAblesung; set => GeplanteAblesung = value; }
        decimal? IStromGasAbnahmestelle.Netzprognose { get => Netz_Prog_Wert; set => Netz_Prog_Wert = value; }
        string IStromGasAbnahmestelle.EmailAbschlagsschreiben { get => EmailAbschlagsschreiben; set => EmailAbschlagsschreiben = value; }


        /// <summary>
        /// The interface key is long, matching the Int64 ID it forwards to.
        /// </summary>
        long IAbnahmestelle.ASID { get => ID; set => ID = value; }
        string IAbnahmestelle.Firma { get => this.Firma; set => this.Firma = value; }
        long? IAbnahmestelle.FirmenID { get => IDFirma; set => IDFirma = value; }
        DateTime? IAbnahmestelle.Erstelldatum { get => Erstelldatum; set => Erstelldatum = value; }
        int IAbnahmestelle.ASStatusID { get => ASStatusID; set => ASStatusID = value; }
        /// <summary>
        /// The interface calls this the status date, but it stores into AbgabeSherpa.
        /// </summary>
        DateTime? IAbnahmestelle.StatusDatum { get => AbgabeSherpa; set => AbgabeSherpa = value; }
        string IAbnahmestelle.BemerkungNeukunde { get => BE_Bemerkungen; set => BE_Bemerkungen = value; }
        string IAbnahmestelle.AllgemeineBemerkung { get => Beschreibung; set => Beschreibung = value; }
        DateTime? IAbnahmestelle.Lieferende { get => Lieferende; set => Lieferende = value; }
        DateTime? IAbnahmestelle.Liefertermin { get => Liefertermin; set => Liefertermin = value; }
        DateTime? IAbnahmestelle.NachgereichtAm { get => Nachgereichtam; set => Nachgereichtam = value; }
        /// <summary>
        /// Marktlokation, Zaehlpunkt and Zaehlernummer each forward to a differently spelled class
        /// property, as noted at those properties.
        /// </summary>
        string IAbnahmestelle.Marktlokation { get => MarktlokationsID; set => MarktlokationsID = value; }
        string IAbnahmestelle.Zaehlpunkt { get => Zaehlpunk; set => Zaehlpunk = value; }
        string IAbnahmestelle.Zaehlernummer { get => Zählernr; set => Zählernr = value; }
        /// <summary>
        /// NetzebeneID maps to AnschlussEbeneID, not to ZaehlerEbeneID; the latter is mapped only
        /// by IStromMsbAbnahmestelle below.
        /// </summary>
        int IAbnahmestelle.NetzebeneID { get => AnschlussEbeneID; set => AnschlussEbeneID = value; }
        int? IAbnahmestelle.IDVersandart { get => IDVersandart; set => IDVersandart = value; }
        /// <summary>
        /// Prefix and number for the single interface phone both come from the first phone slot,
        /// Telefon1Vorwahl and Telefon1.
        /// </summary>
        long? IAbnahmestelle.TelefonVorwahl { get => Telefon1Vorwahl; set => Telefon1Vorwahl = value; }
        string IAbnahmestelle.Telefon { get => Telefon1; set => Telefon1 = value; }
        long? IAbnahmestelle.FaxVorwahl { get => FaxVorwahl; set => FaxVorwahl = value; }
        string IAbnahmestelle.Fax { get => Fax; set => Fax = value; }

        /// <summary>
        /// The only member IStromMsbAbnahmestelle maps here; it forwards to ZaehlerEbeneID, a
        /// non-nullable int that reads 0 when unset.
        /// </summary>
        int IStromMsbAbnahmestelle.ZaehlerebeneID { get => ZaehlerEbeneID; set => ZaehlerEbeneID = value; }
        #endregion
    }
}
