/*
 * Reads releases from release_notes_release, through one lazily created instance. It can read the
 * current release for a software, the published releases in version order, the releases newer than
 * a client's version, or the release a note belongs to. Software and status enums are sent as
 * their integer values.
 */
using lanneno.Data.Entities.ReleaseNotes;
using lanneno.Data.ReleaseHandler;
using lanneno.enums.ReleaseNotes;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.ReleaseNotes
{
    public class ReleaseRepository
    {
        private static ReleaseRepository _current;

        private ReleaseRepository()
        {
        }

        public static ReleaseRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ReleaseRepository();
                }

                return _current;
            }
        }

        public Release GetReleaseAktuell(ReleaseSoftware software)
        {
            return SqlAccessor.GetEntity<Release>(string.Format("exec [dbo].[p_get_release_aktuell] {0}", (int)software));
        }

        public List<Release> GetOutstandingReleases(ReleaseSoftware software, string remoteVersion)
        {
            // Returns non-deleted, released entries with a version above remoteVersion. The NOT
            // EXISTS clause makes the result empty while any non-deleted release for the same
            // software still has released set to NULL.
            return SqlAccessor.GetList<Release>(string.Format("select * from [dbo].[release_notes_release] where [GeloeschtDurch] is null and [released] is not null and [software] = {0} and [version] > {1} and not exists (select * from [dbo].[release_notes_release] r where r.[GeloeschtDurch] is null and r.[released] is null and r.[software] = {2})", (int)software, clsConvertor.SqlStr(remoteVersion), (int)software));
        }

        public List<Release> GetPublishedReleases(ReleaseSoftware software)
        {
            // The software value is cast to long here. It formats into the same number as the int
            // casts used elsewhere.
            return SqlAccessor.GetList<Release>(string.Format("select * from [dbo].[release_notes_release] where [Released] = {0} and [Software] = {1} and [GeloeschtDurch] is null order by [Version]", (int)lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Veroeffentlicht, (long)software));
        }

        public Release GetReleaseForReleaseNoteID(long releaseNoteId, ReleaseSoftware software)
        {
            // The comma join with its WHERE condition links the note to its release, and the
            // release must also match the given software.
            return SqlAccessor.GetEntity<Release>(string.Format("select * from [dbo].[release_notes_release] r, [dbo].[release_notes] rn where rn.[ReleaseId] = r.[id_release] and rn.[id_release_note] = {0} and r.[software] = {1}", releaseNoteId, (int)software));
        }
    }
}
