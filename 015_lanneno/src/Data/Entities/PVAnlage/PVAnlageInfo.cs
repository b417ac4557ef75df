using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.PVAnlage
{
    
    /// <summary>
    /// Row of tblPV_Anlage_Info holding one customer's solar, storage and roof data. The flag
    /// fields (EMS, Weitere_Erz, EMobilitaet, PVAnlage, FreieDachflächen, Speicher) are ints rather
    /// than bools so that 2 can mean "Keine Angabe"; a bool would lose that third state. Enumerated
    /// fields such as Dachform, Ausrichtung and AnwendungSpeicher are plain ints too, so nothing
    /// here checks their range.
    /// </summary>
    [TableName("tblPV_Anlage_Info")]
    public class PVAnlageInfo : IAenderungsInformation
    {
        /// <summary>
        /// Primärschlüssel
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int ID { get; set; }
        /// <summary>
        /// Verweis auf EntityID (FK Kunde, Verwalter, Lieferant)
        /// </summary>
        public long RefID { get; set; }
        /// <summary>
        /// Typ des Verweises (WWReftype BZW. KVReftype)
        /// </summary>
        public int Reftype { get; set; }
        /// <summary>
        /// Energiemanagementsystem 0 False, 1 True, 2 Keine Angabe
        /// </summary>
        public int EMS { get; set; }
        /// <summary>
        /// Bezeichnung Energiemanagementsystem
        /// </summary>
        public string EMS_bez { get; set; }
        /// <summary>
        /// Weitere Erzeugungsanlagen (und Bez.) 0 False, 1 True, 2 Keine Angabe und Pfichtfeld wenn BHKW gewählt
        /// </summary>
        public int Weitere_Erz { get; set; }
        /// <summary>
        /// Weitere Erz. Bezeichung
        /// </summary>
        public string Weitere_Erz_Bez { get; set; }
        /// <summary>
        /// Emobilität 0 False, 1 True, 2 Keine Angabe
        /// </summary>
        public int EMobilitaet { get; set; }
        /// <summary>
        /// PV  Anlage 0 False, 1 True, 2 Keine Angabe</summary>
        public int PVAnlage { get; set; }
        /// <summary>
        /// Eigentumsverhältnisse  0 Eigentum, 1 Pacht, 2 Contracting</summary>
        public int EigentumsVerhältnisse { get; set; }
        /// <summary>
        /// Inbetriebnahme PV 
        /// </summary>
        public DateTime? InbetriebdatumPV { get; set; }
        /// <summary>
        /// Ende Eeg Förderung
        /// </summary>
        public DateTime? Ende_EGG_Förderung { get; set; }
        /// <summary>
        /// KW Leiste peak
        /// </summary>
        public decimal? KWpeak { get; set; }
        /// <summary>
        /// Wechselrichter Angabe in KW
        /// </summary>
        public string Wechselrichter { get; set; }
        /// <summary>
        /// Hersteller Wechselrichter PV-Anlage
        /// </summary>
        public string HerstellerWechsrichterPV { get; set; }
        /// <summary>
        /// Hersteller PV-Anlage
        /// </summary>
        public string HerstellerPVAnlage { get; set; }
        /// <summary>
        /// Freie Dachflächen 0 False, 1 True, 2 Keine Angabe
        /// </summary>
        public int FreieDachflächen { get; set; }
        /// <summary>
        /// Freie Dachflächen größe
        /// </summary>
        public int? FreieDachflächenGröße { get; set; }
        /// <summary>
        /// Dachform
        /// 0 Satteldach
        /// 1 Pultdach
        /// 2 Flachdach
        /// 3 Leerdach
        /// 4 Zeltdach</summary>
        public int Dachform { get; set; }
        /// <summary>
        /// Dachausrichtung
        /// 0 Ost
        /// 1 Sud-Ost
        /// 2 Sud-West
        /// 3 West
        /// 4 Nord
        /// </summary>
        public int Ausrichtung { get; set; }
        /// <summary>
        /// Dachneigung
        /// 0 Grause
        /// Eingabe Number mit ° Zeichen im frontend
        /// </summary>
        public string Dachneigung { get; set; }
        /// <summary>
        /// Speicher Vorhanden 0 False, 1 True, 2 Keine Angabe
        /// </summary>
        public int Speicher { get; set; }
        /// <summary>
        /// Anwendung des Saisonalen Speicher
        /// 0 Solarstromspeicher
        /// 1 Netzersatzspeicher
        /// 2 Netstackingspeicher</summary>
        public int AnwendungSpeicher { get; set; }
        /// <summary>
        /// Inbetriebnahme Speicher
        /// </summary>
        public DateTime? InbetriebdatumSpeicher { get; set; }
        /// <summary>
        /// Kapizität KWh
        /// </summary>
        public int? Kapizität { get; set; }
        /// <summary>
        /// KW Leistung
        /// </summary>
        public decimal? KWLeistung { get; set; }
        /// <summary>
        /// Hersteller Speicher
        /// </summary>
        public string HerstellerSpeicher { get; set; }
        /// <summary>
        /// Hersteller Wechselrichter Speicher
        /// </summary>
        public string HerstellerWechselrichter { get; set; }
        /// <summary>
        /// Datum Angelegt per Trigger in DB wird default auf aktuelles Datum gesetzt
        /// </summary>      
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// User unter dem das Feld erstellt wurde
        /// </summary>
        public long UserCreated { get; set; }
        /// <summary>
        /// Datum Änderung per Trigger in DB wird default auf aktuelles Datum gesetzt
        /// </summary>
        public DateTime DateChanged { get; set; }
        /// <summary>
        /// User unter dem das Feld bearbeitet wurde
        /// </summary>
        public long UserChanged { get; set; }

        /// <summary>
        /// Nullable with no default, so an unset electrician type stays null rather than becoming
        /// 0.
        /// </summary>
        public int? ElektrikerArtID { get; set; }

        #region INTERFACE IMPLEMENTAION
        /// <summary>
        /// The interface members are implemented explicitly and map onto the existing
        /// DateCreated/UserCreated/DateChanged/UserChanged columns. Code holding an
        /// IAenderungsInformation reads and writes the same storage as code using the column names,
        /// so both views always stay in step.
        /// </summary>
        DateTime IAenderungsInformation.AngelegtAm
        { get => this.DateCreated; set => this.DateCreated = value; }
        /// <summary>
        /// Creator's user id, stored in UserCreated.
        /// </summary>
        long IAenderungsInformation.AngelegtVon
        { get => this.UserCreated; set => this.UserCreated = value; }
        /// <summary>
        /// Reads and writes DateChanged, so a value set through the interface is the one persisted.
        /// </summary>
        DateTime IAenderungsInformation.BearbeitetAm
        { get => this.DateChanged; set => this.DateChanged = value; }
        /// <summary>
        /// Last editor's user id, stored in UserChanged.
        /// </summary>
        long IAenderungsInformation.BearbeitetVon
        { get => this.UserChanged; set => this.UserChanged = value; }
        #endregion
    }
}
