/*
 * Flat read model for a release note with no TableName or key attributes, combining the
 * ReleaseNote columns with name strings for each user id, the software name and version, and a
 * status id and text.
 */
using System;

namespace lanneno.Data.Entities.ReleaseNotes
{
    public class ReleaseNoteView
    {
        public string Beschreibung { get; set; }
        public DateTime? ErstelltAm { get; set; }
        public long? ErstelltIdUser { get; set; }
        /// <summary>
        /// Each Von string sits beside a matching user id, as ErstelltVon does beside
        /// ErstelltIdUser.
        /// </summary>
        public string ErstelltVon { get; set; }
        public DateTime? FreigegebenAm { get; set; }
        public long? FreigegebenUser { get; set; }
        public string FreigegebenVon { get; set; }
        public DateTime? GeaendertAm { get; set; }
        public long? GeaendertUser { get; set; }
        public string GeaendertVon { get; set; }
        public bool Hotfix { get; set; }
        public int IDReleaseNote { get; set; }
        public bool Oeffentlich { get; set; }
        /// <summary>
        /// ReleaseNoteStatusID uses the same name as the status column in ReleaseNoteZuordnung, and
        /// Status is the text next to it.
        /// </summary>
        public int ReleaseNoteStatusID { get; set; }
        public string SoftwareName { get; set; }
        public string SoftwareVersion { get; set; }
        public string Status { get; set; }
        public string TicketRef { get; set; }
        public string Titel { get; set; }
    }
}
