/*
 * Static helpers for publishing release notes. CheckSoftwareVersion compares a version string with
 * the current release of one software and maps the result to a status. SaveReleaseNotes copies a
 * view into a ReleaseNote entity and saves it. It then brings the note's software assignments in
 * line with the given list: it inserts missing ones, updates the status of existing ones and
 * deletes stored ones whose software is not in the list.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno;
using lanneno.Data.Entities.ReleaseNotes;
using lanneno.Data.Repositories.ReleaseNotes;
using lanneno.enums.ReleaseNotes;
using lanneno.Data.ReleaseHandler;
using lanneno.SQL;

namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    public class ReleaseNotesWorkflow
    {
        public static SoftwareVersionStatus CheckSoftwareVersion(string softwareVersion, ReleaseSoftware software)
        {
            Release release =  ReleaseRepository.Current.GetReleaseAktuell(software);

            // With no current release, any version may be published.
            if (release == null)
            {
                return SoftwareVersionStatus.Veröffentlichen;
            }

            // System.Version needs a string like "2.1" or "2.1.3"; a malformed string throws.
            // Example: release 2.1.0 against 2.0.5 returns HöhereVersionBereitsVorhanden, while
            // release 2.0.5 against 2.1 falls through to Veröffentlichen.
            var currentVersion = new System.Version(softwareVersion);
            var releaseVersion = new System.Version(release.Version);

            if (releaseVersion > currentVersion)
            {
                return SoftwareVersionStatus.HöhereVersionBereitsVorhanden;
            }

            // Version overloads == as a value comparison, but "1.2" and "1.2.0" are not equal
            // because a missing build part counts as lower.
            if (releaseVersion == currentVersion)
            {
                return SoftwareVersionStatus.VersionBereitsVorhanden;
            }

            return SoftwareVersionStatus.Veröffentlichen;
        }

        public static void SaveReleaseNotes(ReleaseNoteView releaseNoteView, List<ReleaseSoftware> softwareList)
        {
           // Read before saving, so it holds only the assignments that already existed for this
           // note.
           List<ReleaseNoteZuordnung> zuordnungen = ReleaseNoteZuordnungRepository.Current.Get(releaseNoteView.IDReleaseNote);

            var releaseNote = new ReleaseNote()
            {
                TicketRef = releaseNoteView.TicketRef,
                Titel = releaseNoteView.Titel,
                Beschreibung = releaseNoteView.Beschreibung,
                Oeffentlich = releaseNoteView.Oeffentlich,
                ErstelltAm = releaseNoteView.ErstelltAm,
                ErstelltIdUser = releaseNoteView.ErstelltIdUser,
                FreigegebenAm = releaseNoteView.FreigegebenAm,
                FreigegebenUser = releaseNoteView.FreigegebenUser,
                IDReleaseNote = releaseNoteView.IDReleaseNote,
                GeaendertAm = releaseNoteView.GeaendertAm,
                GeaendertUser = releaseNoteView.GeaendertUser,
                Hotfix = releaseNoteView.Hotfix,
            };

            SqlAccessor.Save(releaseNote);

            foreach (ReleaseSoftware software in softwareList)
            {
                ReleaseNoteZuordnung zuordnung = zuordnungen.Find(s => s.ReleaseSoftwareID == (int)software);

                if (zuordnung == null)
                {
                    // Links use the entity's ID as it stands after Save, together with the view's
                    // status.
                    SqlAccessor.Insert(new ReleaseNoteZuordnung()
                    {
                        ReleaseNoteID = releaseNote.IDReleaseNote,
                        ReleaseNoteStatusID = releaseNoteView.ReleaseNoteStatusID,
                        ReleaseSoftwareID = (int)software
                    });
                }
                else
                {
                    zuordnung.ReleaseNoteStatusID = releaseNoteView.ReleaseNoteStatusID;
                    SqlAccessor.Update(zuordnung);
                }
            }

            // Enumerates only the assignments loaded at the start, so rows inserted above are
            // never candidates. Example: stored A and B with list B, C updates B, inserts C and
            // deletes A.
            var deleteSoftware = zuordnungen.Select(s => s.ReleaseSoftwareID);

            foreach (int sw in deleteSoftware)
            {
                if (!softwareList.Contains((ReleaseSoftware)sw))
                {
                    ReleaseNoteZuordnungRepository.Current.Delete(releaseNoteView.IDReleaseNote, (ReleaseSoftware)sw);
                }
            }
        }
    }
}
