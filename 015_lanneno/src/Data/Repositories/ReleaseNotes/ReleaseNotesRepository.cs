/*
 * Gives static access to release notes, with no singleton. Reads filter by software, status and
 * release, with the status enum and software values always sent as integers. Deletion removes a
 * note's assignment rows before the note itself. Hotfix and release changes are delegated to
 * stored procedures, which receive the status values they need as arguments.
 */
using lanneno.enums.ReleaseNotes;
using lanneno.Data.Entities.ReleaseNotes;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.ReleaseNotes
{

    public class ReleaseNotesRepository
    {
        public static void Delete(int idReleaseNote)
        {
            // The assignments are removed first, so no release_notes_zuordnung rows remain for the
            // deleted id.
            ReleaseNoteZuordnungRepository.Current.Delete(idReleaseNote);
            SqlAccessor.Execute(string.Format("delete from [dbo].[release_notes] where [id_release_note] = {0}", idReleaseNote));
        }

        public static List<ReleaseNoteView> Get(lanneno.Data.ReleaseHandler.ReleaseSoftware software)
        {
            return SqlAccessor.GetList<ReleaseNoteView>(string.Format("exec [dbo].[p_release_notes_list] {0}", (int)software));
        }

        public static List<ReleaseNote> Get(long releaseId, bool nurOeffentlich, IEnumerable<lanneno.Data.ReleaseHandler.ReleaseSoftware> software)
        {
            // Only non-deleted, described, approved and published notes of the release are
            // returned. For example, software values 1 and 3 give "[software] in (1,3)".
            var sql = string.Format(
                "select * from [dbo].[release_notes] where [GeloeschtDurch] is null and [FehlerDescr] is not null and [FreigegebenUserId] is not null and [FreigegebenDatum] is not null and [Released] = {0} and [ReleaseId] = {1} and [software] in ({2})",
                (int)ReleaseNoteStatus.Veroeffentlicht,
                releaseId,
                string.Join(",", software.Select(item => (int)item)));

            if (nurOeffentlich)
            {
                // The Replace yields " and [is_public] = 1", which limits the result to public
                // notes.
                sql += " and " + "[is_public] = {0}".Replace("{0}", "1");
            }

            return SqlAccessor.GetList<ReleaseNote>(sql);
        }

        public static List<ReleaseNote> Get(ReleaseNoteStatus status, lanneno.Data.ReleaseHandler.ReleaseSoftware software)
        {
            return SqlAccessor.GetList<ReleaseNote>(string.Format("select * from [dbo].[release_notes] where [Software] = {0} and [Released] = {1} and [GeloeschtDurch] is null order by [ReleaseNoteBaustein] asc", (int)software, (int)status));
        }

        public static List<ReleaseNote> GetHotfixReleaseNotes(lanneno.Data.ReleaseHandler.ReleaseSoftware software)
        {
            // Selects notes marked to be published that have no Hotfix value set yet.
            return SqlAccessor.GetList<ReleaseNote>(string.Format("select * from [dbo].[release_notes] where [Software] = {0} and [Released] = {1} and [GeloeschtDurch] is null and [Hotfix] is null", (int)software, (int)ReleaseNoteStatus.ZuVeroeffentlichen));
        }

        public static void HotfixReleaseNotesFreigeben(long freigegebenUserId)
        {
            // The same user id fills the first two procedure parameters. Erstellt is passed as the
            // third.
            SqlAccessor.Execute(string.Format("exec [dbo].[p_release_notes_hotfix_to_planned] {0}, {1}, {2}", freigegebenUserId, freigegebenUserId, (int)ReleaseNoteStatus.Erstellt));
        }

        public static void Update(long releaseId, lanneno.Data.ReleaseHandler.ReleaseSoftware software, bool hotfix)
        {
            // The bool is sent as 0 or 1, the form the procedure call takes in SQL text.
            var hotfixValue = hotfix ? 1 : 0;
            SqlAccessor.Execute(string.Format("exec [dbo].[p_release_notes_release] {0}, {1}, {2}, {3}, {4}", releaseId, (int)ReleaseNoteStatus.ZuVeroeffentlichen, (int)ReleaseNoteStatus.Erstellt, (int)software, hotfixValue));
        }
    }
}
