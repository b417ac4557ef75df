/*
 * Release row for table tblRelease, with a Version per IdReleaseSoftware, optional maintenance and
 * update-announcement windows with their messages, and audit columns for creation and editing.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.ReleaseNotes
{
    [TableName("tblRelease")]
    public class Release
    {
        /// <summary>
        /// CreateDate is nullable and kept apart from the non-nullable AngelegtAm below.
        /// </summary>
        public DateTime? CreateDate { get; set; }

        [PrimaryKeyAutoIncrement]
        public long IdRelease { get; set; }
        public int IdReleaseSoftware { get; set; }
        public bool? UpdateRequired { get; set; }
        public string Version { get; set; }
        public DateTime? MaintenanceFrom { get; set; }
        public DateTime? MaintenanceTo { get; set; }
        public DateTime? UpdateAnnouncementFrom { get; set; }
        public string UpdateAnnouncementMessage { get; set; }
        public string UpdateMessage { get; set; }

        /// <summary>
        /// The creator pair is non-nullable, while the editor pair below is nullable, so a row may
        /// lack editing data.
        /// </summary>
        public long AngelegtVon { get; set; }
        public DateTime AngelegtAm { get; set; }

        public long? BearbeitetVon { get; set; }
        public DateTime? BearbeitetAm { get; set; }
    }
}
