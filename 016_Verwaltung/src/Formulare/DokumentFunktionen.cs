using System;
using System.IO;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Document file names as frmEmailVorschau needs them for the attachments it hands to frmMail.
    /// </summary>
    internal class DokumentFunktionen
    {
        /// <summary>
        /// The full local path of the document in the save location (relative to the start
        /// folder), made sure to exist as a folder. Errors go into exception; the path is returned
        /// in every case.
        /// </summary>
        public string ModifyDocumentName(string saveLocationPath, string fileName, string startupPath, ref Exception exception)
        {
            string ordner = Path.Combine(startupPath, saveLocationPath);
            try
            {
                Directory.CreateDirectory(ordner);
            }
            catch (Exception e)
            {
                exception = e;
            }

            return Path.Combine(ordner, Path.GetFileName(fileName));
        }
    }
}
