using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using System;

namespace lanneno.Data.Entities.Prozess
{
    /// <summary>
    /// Row of tblProzess, one defined sales process. Unlike PVAnlageInfo, its property names
    /// already match IAenderungsInformation, so the interface is met by the public properties
    /// themselves with no explicit mapping.
    /// </summary>
    [TableName("tblProzess")]
    public class Prozess : IAenderungsInformation
    {
        /// <summary>
        /// Primärschlüssel des Prozesses.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int ProzessID { get; set; }
        /// <summary>
        /// Bezeichnung des Prozesses.
        /// </summary>
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Beschreibung des Prozesses.
        /// </summary>
        public string Beschreibung { get; set; }
        /// <summary>
        /// Gibt an, ob der Prozess noch aktiv ist. Inaktive Prozesse können weiterhin angezeigt werden, 
        /// aber nicht angestoßen werden (z. B. Prozess für veraltete Vertragsformen).
        /// </summary>
        public bool Inaktiv { get; set; }
        /// <summary>
        /// Datum der Erstellung des Eintrags.
        /// </summary>
        public DateTime AngelegtAm { get; set; }
        /// <summary>
        /// Mitarbeiter-ID des Benutzers, der den Eintrag erstellt hat.
        /// </summary>
        public long AngelegtVon { get; set; }
        /// <summary>
        /// Datum der letzten Bearbeitung des Eintrags.
        /// </summary>
        public DateTime BearbeitetAm { get; set; }
        /// <summary>
        /// Mitarbeiter-ID des Benutzers, der den Eintrag zuletzt bearbeitet hat.
        /// </summary>
        public long BearbeitetVon { get; set; }
    }
    /// <summary>
    /// Row of tblProzessStatus, one status inside a Prozess, linked by ProzessID and typed by
    /// ProzessStatusArtID. ProzessStatusArtBezeichnung is marked DisplayOnly: it carries the kind's
    /// name for display and is filled from ProzessStatusArt rather than being its own column. Code
    /// that writes rows should not rely on it being set.
    /// </summary>
    [TableName("tblProzessStatus")]
    public class ProzessStatus : IAenderungsInformation
    {
        /// <summary>
        /// ProzessStatusArt.Bezeichnung
        /// </summary>
        [DisplayOnly]
        public string ProzessStatusArtBezeichnung { get; set; }
        /// <summary>
        /// Primärschlüssel des Prozessstatus.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int ProzessStatusID { get; set; }

        /// <summary>
        /// Fremdschlüssel des Prozess.
        /// </summary>
        public int ProzessID { get; set; }

        /// <summary>
        /// Fremdschlüssel der Prozessstatusart.
        /// </summary>
        public int ProzessStatusArtID { get; set; }

        /// <summary>
        /// Bezeichnung des Prozessstatus.
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Beschreibung des Prozessstatus.
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Gibt an, ob der Status noch aktiv ist. Inaktive Prozessstati können weiterhin angezeigt werden, 
        /// sollten aber nicht angestoßen werden.
        /// </summary>
        public bool Inaktiv { get; set; }
        /// <summary>
        /// Datum der Erstellung des Eintrags.
        /// </summary>
        public DateTime AngelegtAm { get; set; }
        /// <summary>
        /// Mitarbeiter-ID des Benutzers, der den Eintrag erstellt hat.
        /// </summary>
        public long AngelegtVon { get; set; }
        /// <summary>
        /// Datum der letzten Bearbeitung des Eintrags.
        /// </summary>
        public DateTime BearbeitetAm { get; set; }
        /// <summary>
        /// Mitarbeiter-ID des Benutzers, der den Eintrag zuletzt bearbeitet hat.
        /// </summary>
        public long BearbeitetVon { get; set; }
    }

    /// <summary>
    /// Row of tblProzessStatusArt, the kind a status belongs to, with flags for starting, ending
    /// and clearing behaviour. It does not implement IAenderungsInformation, so these rows carry no
    /// created or changed audit data.
    /// </summary>
    [TableName("tblProzessStatusArt")]
    public class ProzessStatusArt
    {
        /// <summary>
        /// Primärschlüssel der Prozessstatusart.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int ProzessStatusArtID { get; set; }
        /// <summary>
        /// Bezeichnung der Prozessstatusart.
        /// </summary>
        public string Bezeichnung { get; set; }
        /// <summary>
        /// Gibt an, ob die Art von Prozessstatus startet (z.B. erzeugt der Status "Angebot" einen "Kündigung" Prozess).
        /// </summary>
        public bool StartenderProzess { get; set; }
        /// <summary>
        /// Gibt an, ob die Art von Prozessstatus endet.
        /// -> einziger Status mit true ist "Vertrag läuft" (kein Nachfolgestatus)
        /// </summary>
        public bool EndenderProzess { get; set; }
        /// <summary>
        /// Gibt an, ob die Art von Prozessstatus eine Kündigungsunterlage anstößt.
        /// </summary>
        public bool ClearingProzess { get; set; }
    }
}
