/*
 * Supplies a PDF scratch folder at app/pdf under the user's temp path, creating it when missing
 * and emptying it of files before returning its path.
 */
using System;
using System.IO;
using lanneno.Files;
using Microsoft.Extensions.Logging;

namespace lanneno.Files
{
    public class TempFolder
    {
        private static readonly ILogger Log = ServiceFactory.LoggerFactory.CreateLogger<TempFolder>();

        public static string CreateAndClearPdfTempFolder()
        {
            string pdfTempFolder = Path.Combine(Path.GetTempPath(), "app", "pdf");

            if (!Directory.Exists(pdfTempFolder))
            {
                Directory.CreateDirectory(pdfTempFolder);
            }

            // Only top-level files are deleted; subfolders and their contents remain.
            foreach (var f in Directory.GetFiles(pdfTempFolder, "*"))
            {
                try
                {
                    File.Delete(f);
                }
                catch (Exception ex)
                {
                    // A file that cannot be deleted, e.g. one still open, is logged and skipped,
                    // so the folder path is still returned.
                    Log.LogError(ex, "Beim Löschen der {Typ}-Datei im {Ordner}-Ordner ist ein Fehler aufgetreten: {Fehler}", "pdf", "temp", ex.Message);
                }
            }

            return pdfTempFolder;
        }
    }
}
