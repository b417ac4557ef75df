/*
 * Reads the software values stored for a release note, through one lazily created instance.
 */
using lanneno.Data.ReleaseHandler;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.ReleaseNotes
{
    public class ReleaseSoftwareRepository
    {
        private static ReleaseSoftwareRepository _current = null;

        private ReleaseSoftwareRepository()
        {
        }

        public List<ReleaseSoftware> Get(int releaseNoteId)
        {
            // Only the software column is selected, and each returned row is mapped into one
            // ReleaseSoftware value.
            return SqlAccessor.GetList<ReleaseSoftware>(string.Format("select [software] from [dbo].[release_notes] where [id_release_note] = {0}", releaseNoteId));
        }

        public static ReleaseSoftwareRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ReleaseSoftwareRepository();
                }

                return _current;
            }
        }
    }
}
