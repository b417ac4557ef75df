/*
 * Assignment row in tblReleaseNoteZuordnung that ties a release note to a software, a status and,
 * optionally, a release.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.ReleaseNotes
{
    [TableName("tblReleaseNoteZuordnung")]
    public class ReleaseNoteZuordnung
    {
        /// <summary>
        /// ReleaseID is nullable, so a row can exist with no release.
        /// </summary>
        public long? ReleaseID { get; set; }
        public int ReleaseNoteID { get; set; }
        public int ReleaseNoteStatusID { get; set; }

        [PrimaryKeyAutoIncrement]
        public int ReleaseNoteZuordnungID { get; set; }
        public int ReleaseSoftwareID { get; set; }
    }
}
