/*
 * Describes one row of the tblFirma table as a property bag: the TableName attribute names the
 * table, PrimaryKeyAutoIncrement marks ID as the key, and DisplayOnly tags a few members. Besides
 * its own public properties, the class serves the IAdresse interface through explicit members that
 * forward to ID, Hausnr and Adress_Zussatz or to a private field. Address-handling code therefore
 * reads and writes the same values under the interface's names. The members hold no logic beyond
 * get/set, apart from converting the key's width in PrimaryKeyID.
 */
#region

using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Adresse;
using lanneno.Extensions;

#endregion

namespace lanneno.Data.Entities.Kunden
{
    [TableName("tblFirma")]
    public class KundeEntity : IAdresse
    {
        /// <summary>
        /// Backing store for IAdresse.HausNummerZusatz only. No public property exposes it, so a
        /// house number suffix can be reached only by using the entity as IAdresse, and it starts
        /// as null.
        /// </summary>
        private string _hausNummerZusatz;

        [DisplayOnly]
        public DateTime? Eintrittsdatum { get; set; }


        /// <summary>
        /// Held as a raw byte array rather than a date, despite its name; nothing in this class
        /// turns it into a DateTime.
        /// </summary>
        [DisplayOnly]
        public Byte[] geaendert_am { get; set; }


        /// <summary>
        /// The key is Int64, but IAdresse sees it as int through PrimaryKeyID below, so what key
        /// values outside the Int32 range look like there depends on how ToInt narrows them.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public Int64 ID { get; set; }

        public String Firma { get; set; }


        /// <summary>
        ///     Kundennummer
        /// </summary>
        public Int32? Mitgliedsnr { get; set; }

        /// <summary>
        /// Most ID fields are nullable, so an unset reference stays null instead of 0. Their widths
        /// differ (Byte, Int16, Int32, Int64), so a value copied from one to another must fit the
        /// narrower type.
        /// </summary>
        public Int32? IDStatus { get; set; }
        public Int32? IDAnrede { get; set; }
        public String Titel { get; set; }
        public String Titel_Zusatz { get; set; }
        public String Vorname { get; set; }
        public String Name { get; set; }
        public String Adress_Zussatz { get; set; }
        public String Strasse { get; set; }

        public String Hausnr { get; set; }

        public String Postfach { get; set; }
        public String PLZ { get; set; }
        public String LKZ { get; set; }
        public String Ort { get; set; }
        public String Telefon1 { get; set; }
        public String Telefon2 { get; set; }
        public String Telefon3 { get; set; }
        public String Info1 { get; set; }
        public String Info2 { get; set; }
        public String Info3 { get; set; }
        public String Fax { get; set; }
        public String Email { get; set; }
        public String FreitextSchlagwort { get; set; }
        public String FreiText { get; set; }
        public Int32? AnlageNrBetreuer { get; set; }
        public String ReferenzAdresse { get; set; }
        public Int64? Kunde { get; set; }
        public String AktUser { get; set; }
        public DateTime? AktUserDatum { get; set; }
        public Int64? Branche { get; set; }
        public Int32? UnterBranche { get; set; }
        public String AnlageNrMerkmal { get; set; }
        public String FirmaMerkmal { get; set; }
        public String Region { get; set; }
        public DateTime? Geburtstag { get; set; }
        public String Website { get; set; }
        public String ZugriffID { get; set; }
        public DateTime? ZugriffDatum { get; set; }
        public String Bankname { get; set; }
        public String BLZ { get; set; }
        public String Kontonr { get; set; }
        public String KontoInhaber { get; set; }
        public String IBAN { get; set; }
        public String BIC { get; set; }
        public String UVPID { get; set; }
        public String TGID { get; set; }
        public String URAID { get; set; }
        public String VPID { get; set; }
        public String RAID { get; set; }
        public String RDID { get; set; }
        public String VDID { get; set; }
        public String EBID { get; set; }
        /// <summary>
        /// Byte? holds only 0 to 255, so larger counts cannot be stored here.
        /// </summary>
        public Byte? AnzahlGAMitBG { get; set; }
        public Byte? AnzahlGAOhneBG { get; set; }
        public DateTime? DatBeitrittsErk { get; set; }
        public DateTime? DatBest { get; set; }
        /// <summary>
        /// Decimal? keeps decimal fractions exact, e.g. 0.1 plus 0.2 stays 0.3, which a double
        /// would not guarantee.
        /// </summary>
        public Decimal? WertstellungGeld { get; set; }
        public DateTime? AustrittDatum { get; set; }
        public String Austrittsgrund { get; set; }
        public Int64? Refnr { get; set; }
        public String Tekoname { get; set; }
        public DateTime? KontaktDatum { get; set; }
        public String KontaktZeit { get; set; }
        public Int32? DisplayNr { get; set; }
        public Int32? BankOK { get; set; }
        public String StandortName { get; set; }
        public String SoundDatei { get; set; }
        public Boolean? RecordingErl { get; set; }
        public String ZaehlerNr { get; set; }
        public String Zaehlpunk { get; set; }
        public Int64? Verbrauch { get; set; }
        public Int32? ZaehlerPLZ { get; set; }
        public String Netzbetreiber { get; set; }
        public Int32? TekoNr { get; set; }
        public Int32? GAnteile { get; set; }
        public DateTime? StatusDatum { get; set; }
        public Int32? IDFunktion { get; set; }
        public String Titel2 { get; set; }
        public Byte? IDAnrede2 { get; set; }
        public Int32? IDFunktion2 { get; set; }
        public String Name2 { get; set; }
        public String Vorname2 { get; set; }
        public DateTime? Geburtstag2 { get; set; }
        public Int64? ExternAuftragID { get; set; }
        public Int32? IDModus { get; set; }
        public String AltTarif { get; set; }
        public String AltLieferant { get; set; }
        /// <summary>
        /// Int16? limits the bonus to whole numbers up to 32767, unlike the Decimal? amount fields
        /// such as BasePreis.
        /// </summary>
        public Int16? SonderbonusInEuro { get; set; }
        public Boolean? VPBesuch { get; set; }
        public Int64? ProduktID { get; set; }
        public String VPBetreuungID { get; set; }
        public Int64? SummeVerbrauch { get; set; }
        public Int64? SummeGasVerbrauch { get; set; }
        public Int64? AltLieferantID { get; set; }
        public String AltLieferantKundennr { get; set; }
        public Int64? AltTarifID { get; set; }
        public DateTime? AbgabeSherpa { get; set; }
        public Int32? SherpaStatusID { get; set; }
        public Decimal? BasePreis { get; set; }
        public Boolean? AltVertrag { get; set; }
        /// <summary>
        /// Yes/no values are kept as Int16? rather than Boolean?, as are several later flags such
        /// as NichtAbbuchen. The type does not restrict them to two states, so callers compare
        /// numbers, and null remains a third possibility.
        /// </summary>
        public Int16? AbbuchenJaNein { get; set; }
        public Int16? WerbeverbotJaNein { get; set; }
        public Int16? GasKunde { get; set; }
        public Int16? LDFrei { get; set; }
        public String FS_Reserve { get; set; }
        public Decimal? Ersparnis { get; set; }
        public Int32? IDMitgliederkategorie { get; set; }
        public Int32? IDGasMitgliederkategorie { get; set; }
        public DateTime? Erstelldatum { get; set; }
        public Int16? prioritaet { get; set; }
        public Int32? IDAgbVersion { get; set; }
        public DateTime? FSAuftragseingang { get; set; }
        public Int16? NichtAbbuchen { get; set; }
        public Int16? IDAktion { get; set; }
        public Boolean? AltesModell { get; set; }
        public Boolean? Selbstzahler { get; set; }
        public Boolean? Postversand { get; set; }
        public Boolean? RefKunde { get; set; }
        public Boolean? GA250 { get; set; }
        public DateTime? Auftragseingang { get; set; }
        public DateTime? AuftragseingangGas { get; set; }
        public Int32? IDMandant { get; set; }
        public Boolean? Oekostrom { get; set; }
        public Boolean? Insolvenz { get; set; }
        public Boolean? KeineAP { get; set; }
        public Boolean? SelbstzahlerGA { get; set; }
        public Boolean? GAnichtZahlen { get; set; }
        public Boolean? BGNichtZahlen { get; set; }
        public Boolean? KeineStromBP { get; set; }
        public Boolean? KeineGasBP { get; set; }
        public Boolean? KeineGasAP { get; set; }
        public String Teilinsolvenz { get; set; }
        public Int64? IDUser { get; set; }
        public Boolean? KeineVPRechMahn2 { get; set; }
        public Boolean? KeineVPRechMahn1 { get; set; }
        public Boolean? KeineVPAbschlag { get; set; }
        public Boolean? KeineVPRechnung { get; set; }
        public Boolean? KeineVPRechMahnRA { get; set; }
        public Int32? IDRechtsform { get; set; }
        public Boolean? GAnichtMahnen { get; set; }
        public Boolean? BGNichtMahnen { get; set; }
        public String ExtraBemerkungen { get; set; }
        public Int16? IDSkywalker { get; set; }
        public Boolean? Ignore_Dublettenschutz { get; set; }
        public Boolean? RA_Mahndaten { get; set; }
        public Boolean? Originalbeitritt { get; set; }
        public Boolean? Kanzlei { get; set; }
        public String TG_S { get; set; }
        public String RL_S { get; set; }
        public Int64? IDBearbeiter1 { get; set; }
        public Int64? IDBearbeiter2 { get; set; }
        public Int32? IDVersandart { get; set; }
        public Int32? IDOptin { get; set; }
        public Boolean? VD_Versicherung { get; set; }
        public Int32? IDInsolvenzstatus { get; set; }
        public Int32? IDAdressenquelle { get; set; }
        public Int32? IDSpaModus { get; set; }
        public Int32? IDSpaTyp { get; set; }
        public DateTime? Kuendigungseingang { get; set; }
        public DateTime? AuftragseingangMSB { get; set; }
        public String MNR_Vorgaenger { get; set; }
        public Int32? IDGasSpaModus { get; set; }
        /// <summary>
        /// Deleted, Del_Datum and Del_IDUser are plain nullable columns. The class filters nothing,
        /// so reading code decides what a set Deleted value means.
        /// </summary>
        public Int32? Deleted { get; set; }
        public DateTime? Del_Datum { get; set; }
        public Int32? Del_IDUser { get; set; }
        public Int32? IDKundenTyp { get; set; }
        public Int32? IDHerkunft { get; set; }

        /// <summary>
        /// One of the few non-nullable members, together with ExtraDataMigration, SelbstzahlerFM,
        /// IDRechtsformNeu, CrefoAbgabe and LaenderkennzeichenID. A new instance holds false or 0
        /// there, never null, so "not set" cannot be told apart from a real false or 0.
        /// </summary>
        public Boolean KeinServiceabschlag { get; set; }

        public Boolean ExtraDataMigration { get; set; }
        public DateTime? ExtraDataDate { get; set; }

        public Boolean SelbstzahlerFM { get; set; }

        /// <summary>
        /// Non-nullable int that exists alongside the nullable IDRechtsform above. Neither property
        /// updates the other, so both must be set where both matter.
        /// </summary>
        public Int32 IDRechtsformNeu { get; set; }

        public String RechtformText { get; set; }
        public DateTime? AuftragseingangLT { get; set; }
        public DateTime? KeinLeistungsentgeltBis { get; set; }
        public int? IDLadetechnikMitgliederkategorie { get; set; }
        public DateTime? LetzteQualifizierung { get; set; }
        /// <summary>
        /// Dialling codes are kept as long? separately from the Telefon1 to Telefon3 and Fax
        /// strings. A long cannot keep leading zeros, so 030 is stored as 30.
        /// </summary>
        public long? Telefon1Vorwahl { get; set; }
        public long? Telefon2Vorwahl { get; set; }
        public long? Telefon3Vorwahl { get; set; }
        public long? FaxVorwahl { get; set; }
        public bool CrefoAbgabe { get; set; }
        public bool? KeineStromBPKoop { get; set; }
        public bool? KeineGasBPKoop { get; set; }

        /// <summary>
        /// A plain string: this class neither computes nor checks a hash, it only holds what
        /// callers put in.
        /// </summary>
        public string KennwortHash { get; set; }

        /// <summary>
        /// The setter widens int to Int64 implicitly, so every int fits. The getter goes the other
        /// way through the ToInt extension: ID 42 reads back as 42, while larger IDs depend on that
        /// extension.
        /// </summary>
        int IAdresse.PrimaryKeyID
        {
            get => ID.ToInt();
            set => ID = value;
        }

        /// <summary>
        /// Forwards to Hausnr, so writing through the interface or through the class changes the
        /// same value.
        /// </summary>
        string IAdresse.HausNummer
        {
            get => Hausnr;
            set => Hausnr = value;
        }

        /// <summary>
        /// Unlike the other forwarded members, this one has no public counterpart and reads and
        /// writes the private field instead.
        /// </summary>
        string IAdresse.HausNummerZusatz
        {
            get => _hausNummerZusatz;
            set => _hausNummerZusatz = value;
        }

        /// <summary>
        /// Forwards to Adress_Zussatz by that exact spelling, so renaming that property means
        /// updating this mapping too.
        /// </summary>
        string IAdresse.AdressZusatz
        {
            get => Adress_Zussatz;
            set => Adress_Zussatz = value;
        }

        /// <summary>
        /// Non-nullable Int64 carrying the DisplayOnly tag, like Eintrittsdatum and geaendert_am; a
        /// new instance holds 0 until it is set.
        /// </summary>
        [DisplayOnly]
        public Int64 LaenderkennzeichenID { get; set; }
    }
}
