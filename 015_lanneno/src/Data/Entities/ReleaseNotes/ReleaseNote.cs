/*
 * Release note row for table tblReleaseNotes, holding a title, a description, Hotfix and
 * Oeffentlich flags, and date-and-user pairs for creation, release and change.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.ReleaseNotes
{
    [TableName("tblReleaseNotes")]
    public class ReleaseNote
    {
        /// <summary>
        /// Version is the only member marked DisplayOnly.
        /// </summary>
        [DisplayOnly]
        public string Version { get; set; }

        /// <summary>
        /// The key is an int here, while Release uses a long IdRelease.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int IDReleaseNote { get; set; }
        public string TicketRef { get; set; }
        public string Titel { get; set; }
        public string Beschreibung { get; set; }
        public bool Hotfix { get; set; }
        public bool Oeffentlich { get; set; }
        /// <summary>
        /// Each stage stores a date beside a user id, and either one may be null on its own.
        /// </summary>
        public DateTime? ErstelltAm { get; set; }
        public long? ErstelltIdUser { get; set; }
        public DateTime? FreigegebenAm { get; set; }
        public long? FreigegebenUser { get; set; }
        public DateTime? GeaendertAm { get; set; }
        public long? GeaendertUser { get; set; }
    }
}
