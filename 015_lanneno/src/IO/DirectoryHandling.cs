/*
 * Creates directories on demand and checks file names against an upload extension whitelist whose
 * contents depend on the current user's roles.
 */
using System.IO;
using System.Linq;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Rollen;

namespace lanneno.IO
{
    public static class DirectoryHandling
    {
        public static DirectoryInfo AssureDirectory(string Path)
        {
            return AssureDirectory(new DirectoryInfo(Path));
        }

        public static DirectoryInfo AssureDirectory(DirectoryInfo DirInfo)
        {
            if (!DirInfo.Exists)
            {
                // CreateDirectory returns a DirectoryInfo for the new directory, so both branches
                // return an object for a path that exists.
                return Directory.CreateDirectory(DirInfo.FullName);
            }
            else
            {
                return DirInfo;
            }
        }

        public static bool UploadExtentions(string fileName)
        {
            var uploadExtentions = new[] { ".doc", ".docx", ".pdf", ".tif", ".jpg", ".png" };
            var rolle = new RollenManager();
            // ".mp3" is accepted only when RollenManager reports the role
            // KontaktDokumentImMP3FormatHochladen. The array grows by one slot to hold it.
            if (rolle.HatRolle(Rolle.KontaktDokumentImMP3FormatHochladen, false))
            {
                System.Array.Resize(ref uploadExtentions, uploadExtentions.Length + 1);
                uploadExtentions[uploadExtentions.Length - 1] = ".mp3";
            }
            // Lower-casing lets "Scan.PDF" match ".pdf". A name without an extension yields an
            // empty string, which matches nothing in the list.
            var Extensione = Path.GetExtension(fileName).ToLower();

            return uploadExtentions.Contains(Extensione);
        }
    }
}
