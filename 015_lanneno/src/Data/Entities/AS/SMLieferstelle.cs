/*
 * Holds one row of tblSMLieferstelle as a flat set of properties, and exposes the same data
 * through the IAbnahmestelle and IStromMsbAbnahmestelle interfaces. Each interface member is
 * implemented explicitly as a plain getter and setter pair that forwards to a public property.
 * Code holding the interface therefore reads and writes the same storage as code holding the
 * class, with no copying or conversion. Several interface members forward to properties with
 * different names, so the interfaces show a renamed view of these columns.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities.AS.Interfaces;

namespace lanneno.Data.Entities.AS
{
    /// <summary>
    /// The table name is given here as a string, so renaming the class leaves this name as it
    /// stands.
    /// </summary>
    [TableName("tblSMLieferstelle")]
    public class SMLieferstelle : IAbnahmestelle, IStromMsbAbnahmestelle
    {
        /// <summary>
        /// Typed as a raw byte array, unlike the DateTime properties further down, and it is the
        /// only property here marked DisplayOnly.
        /// </summary>
        [DisplayOnly]
        public byte[] geaendert_am { get; set; }
        /// <summary>
        /// This is the only property marked PrimaryKeyAutoIncrement, and it also backs
        /// IAbnahmestelle.ASID further down.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        /// <summary>
        /// This ASID is a separate nullable column, and IAbnahmestelle.ASID does not read or write
        /// it; the interface forwards to ID, so changing one never changes the other.
        /// </summary>
        public long? ASID { get; set; }
        public long? IDFirma { get; set; }
        public string Firma { get; set; }
        public int? IDAnrede { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string Adress_Zussatz { get; set; }
        public string Strasse { get; set; }
        public string Hausnr { get; set; }
        public string Hausnr2 { get; set; }
        public string Postfach { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Telefon { get; set; }
        public string Mobil { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Etage { get; set; }
        public int? NetzbetreiberID { get; set; }
        public int? Akt_NetzbetreiberID { get; set; }
        public int? WP_NetzbetreiberID { get; set; }
        public bool? Neueinzug { get; set; }
        public int? LieferantID { get; set; }
        public string LieferantKundennr { get; set; }
        public string VNB_Codenummer { get; set; }
        public int? IDMSB { get; set; }
        public int? Bilansierungsart { get; set; }
        public string Zaehlernr { get; set; }
        public string Zaehlpunkt { get; set; }
        public string Messlokation { get; set; }
        public long? IDBranche { get; set; }
        public int? IDFunktion { get; set; }
        public int? IDVersandart { get; set; }
        public string Namen_Vormieters { get; set; }
        public bool? Selbstzahler { get; set; }
        public bool? KeineAp { get; set; }
        public bool? KeineBp { get; set; }
        public DateTime? Vertragslaufzeit { get; set; }
        public DateTime? Erstelldatum { get; set; }
        public string LKZ { get; set; }
        /// <summary>
        /// AnschlussEbeneID and ZaehlerEbeneID are non-nullable, so an instance built without
        /// setting them holds 0. Through the interfaces they appear as NetzebeneID and
        /// ZaehlerebeneID.
        /// </summary>
        public int AnschlussEbeneID { get; set; }
        public int ZaehlerEbeneID { get; set; }
        /// <summary>
        /// This property backs IAbnahmestelle.AllgemeineBemerkung, and the next one backs
        /// BemerkungNeukunde.
        /// </summary>
        public string Alg_Beschreibung { get; set; }
        public string NeueKunden_Beschreibung { get; set; }
        public int? OLD_DLStatusID { get; set; }
        /// <summary>
        /// Exposed through IAbnahmestelle as StatusDatum.
        /// </summary>
        public DateTime? DLStatusdatum { get; set; }
        public DateTime? Vertragsbindung { get; set; }
        public DateTime? Liefertermin { get; set; }
        public DateTime? Nachgereichtam { get; set; }
        public DateTime? Lieferende { get; set; }
        public int? IDInsolvenzstatus { get; set; }
        public long? Jahresverbrauch { get; set; }
        public bool? Direktmessung { get; set; }
        public bool? Wandlermessung { get; set; }
        public bool? EnergiemaklerVertrag { get; set; }
        public bool? Bereitsgekuendigt { get; set; }
        public bool? Photovoltaikanlagegeplant { get; set; }
        public bool? PhotovoltaikanlageVorhanden { get; set; }
        public decimal? GroeßederPVAnlage { get; set; }
        public bool? BHKWgeplant { get; set; }
        public bool? BHKWVorhanden { get; set; }
        public decimal? GroeßederBHKWAnlage { get; set; }
        public bool? Waermepumpe { get; set; }
        public bool? Nachtspeicherheizung { get; set; }
        public int? MobilempfangMessstelle { get; set; }
        public int? NetzanbieterMobilfunk { get; set; }
        public bool? Leistungueber10kw { get; set; }
        public int? AnzahlLeistungueber10kw { get; set; }
        public decimal? LeistunginKwh { get; set; }
        public bool? VersandRechdokkostenpflichtig { get; set; }
        public string ReportingEmail { get; set; }
        public DateTime? GewuenschterUmbautermin { get; set; }
        public string Marktlokation { get; set; }
        public bool? MitUmsp { get; set; }
        public DateTime? Kuendigungseingang { get; set; }
        public int? Deleted { get; set; }
        public bool? Kein_Energiereport { get; set; }
        public long? JahresverbrauchHT { get; set; }
        public long? JahresverbrauchNT { get; set; }
        /// <summary>
        /// Non-nullable unlike most flags here, so an instance built without setting it holds false
        /// rather than null.
        /// </summary>
        public bool EMailVertraglicheUmsetzung { get; set; }
        public string EMailVertraglicheUmsetzungHinweistext { get; set; }
        public string EMailRechnungsversand { get; set; }
        /// <summary>
        /// Non-nullable, so an instance built without setting it holds 0. It backs
        /// IAbnahmestelle.ASStatusID under the same name.
        /// </summary>
        public int ASStatusID { get; set; }
        public string KundenReferenzID { get; set; }
        public string AktenzeichenKanzlei { get; set; }
        public string EMailMahnungsversand { get; set; }
        public long? TelefonVorwahl { get; set; }
        public long? MobilVorwahl { get; set; }
        public long? FaxVorwahl { get; set; }
        /// <summary>
        /// Reading ASID through the interface returns the primary key, and writing through it
        /// overwrites ID. For example, setting it to 42 makes ID 42, while the public ASID property
        /// keeps its old value.
        /// </summary>
        long IAbnahmestelle.ASID
        {
            get => ID;
            set => ID = value;
        }

        /// <summary>
        /// Members whose names match a public property still forward explicitly, so every
        /// IAbnahmestelle member in this class is a one-line pass-through.
        /// </summary>
        string IAbnahmestelle.Firma
        {
            get => Firma;
            set => Firma = value;
        }

        /// <summary>
        /// The interface name FirmenID maps to the column property IDFirma.
        /// </summary>
        long? IAbnahmestelle.FirmenID
        {
            get => IDFirma;
            set => IDFirma = value;
        }

        DateTime? IAbnahmestelle.Erstelldatum
        {
            get => Erstelldatum;
            set => Erstelldatum = value;
        }

        int IAbnahmestelle.ASStatusID
        {
            get => ASStatusID;
            set => ASStatusID = value;
        }

        /// <summary>
        /// StatusDatum maps to DLStatusdatum, which sits beside OLD_DLStatusID in the class. It
        /// does not map to any property named after ASStatusID.
        /// </summary>
        DateTime? IAbnahmestelle.StatusDatum
        {
            get => DLStatusdatum;
            set => DLStatusdatum = value;
        }

        /// <summary>
        /// The two remark members map to the description properties in crossed name order:
        /// BemerkungNeukunde maps to NeueKunden_Beschreibung, and AllgemeineBemerkung maps to
        /// Alg_Beschreibung.
        /// </summary>
        string IAbnahmestelle.BemerkungNeukunde
        {
            get => NeueKunden_Beschreibung;
            set => NeueKunden_Beschreibung = value;
        }

        string IAbnahmestelle.AllgemeineBemerkung
        {
            get => Alg_Beschreibung;
            set => Alg_Beschreibung = value;
        }

        DateTime? IAbnahmestelle.Lieferende
        {
            get => Lieferende;
            set => Lieferende = value;
        }

        DateTime? IAbnahmestelle.Liefertermin
        {
            get => Liefertermin;
            set => Liefertermin = value;
        }

        DateTime? IAbnahmestelle.NachgereichtAm
        {
            get => Nachgereichtam;
            set => Nachgereichtam = value;
        }

        string IAbnahmestelle.Marktlokation
        {
            get => Marktlokation;
            set => Marktlokation = value;
        }

        string IAbnahmestelle.Zaehlpunkt
        {
            get => Zaehlpunkt;
            set => Zaehlpunkt = value;
        }

        /// <summary>
        /// Zaehlernummer maps to the shorter property name Zaehlernr.
        /// </summary>
        string IAbnahmestelle.Zaehlernummer
        {
            get => Zaehlernr;
            set => Zaehlernr = value;
        }

        /// <summary>
        /// NetzebeneID maps to AnschlussEbeneID, not to ZaehlerEbeneID. ZaehlerEbeneID is reachable
        /// only through IStromMsbAbnahmestelle.
        /// </summary>
        int IAbnahmestelle.NetzebeneID
        {
            get => AnschlussEbeneID;
            set => AnschlussEbeneID = value;
        }

        int? IAbnahmestelle.IDVersandart
        {
            get => IDVersandart;
            set => IDVersandart = value;
        }

        long? IAbnahmestelle.TelefonVorwahl
        {
            get => TelefonVorwahl;
            set => TelefonVorwahl = value;
        }

        string IAbnahmestelle.Telefon
        {
            get => Telefon;
            set => Telefon = value;
        }

        long? IAbnahmestelle.FaxVorwahl
        {
            get => FaxVorwahl;
            set => FaxVorwahl = value;
        }

        string IAbnahmestelle.Fax
        {
            get => Fax;
            set => Fax = value;
        }

        /// <summary>
        /// The interface spells the name ZaehlerebeneID with a lower-case e, while the property is
        /// ZaehlerEbeneID. This is the only member this class supplies for IStromMsbAbnahmestelle
        /// itself.
        /// </summary>
        int IStromMsbAbnahmestelle.ZaehlerebeneID
        {
            get => ZaehlerEbeneID;
            set => ZaehlerEbeneID = value;
        }
    }
}
