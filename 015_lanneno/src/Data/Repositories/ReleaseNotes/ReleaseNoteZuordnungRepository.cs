/*
 * Handles the rows in release_notes_zuordnung that belong to a release note, through one lazily
 * created instance. Rows can be deleted for a whole note or for one software value, and read per
 * note.
 */
using lanneno.Data.Entities.ReleaseNotes;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.ReleaseNotes
{
    public class ReleaseNoteZuordnungRepository
    {
        private static ReleaseNoteZuordnungRepository _current = null;

        private ReleaseNoteZuordnungRepository()
        {
        }

        public static ReleaseNoteZuordnungRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ReleaseNoteZuordnungRepository();
                }

                return _current;
            }
        }

        public void Delete(int releaseNoteId)
        {
            // Removes every assignment of the note, whatever its software.
            SqlAccessor.Execute(string.Format("delete from [dbo].[release_notes_zuordnung] where [release_note_id] = {0}", releaseNoteId));
        }

        public void Delete(int releaseNoteId, lanneno.Data.ReleaseHandler.ReleaseSoftware software)
        {
            // The software enum is written as its integer value, so only the rows for that single
            // software are removed.
            SqlAccessor.Execute(string.Format("delete from [dbo].[release_notes_zuordnung] where [release_note_id] = {0} and [software] = {1}", releaseNoteId, (int)software));
        }

        public List<ReleaseNoteZuordnung> Get(int releaseNoteId)
        {
            return SqlAccessor.GetList<ReleaseNoteZuordnung>(string.Format("select * from [dbo].[release_notes_zuordnung] where [release_note_id] = {0}", releaseNoteId));
        }
    }
}
