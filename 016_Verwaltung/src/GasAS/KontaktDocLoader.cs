using System;
using System.IO;

namespace Verwaltung
{
    /// <summary>
    /// Copies a contact document out of its contact folder, e.g. into a temp folder to open it.
    /// </summary>
    public class KontaktDocLoader
    {
        /// <summary>
        /// Copies the file from the contact folder into the target folder (an existing copy is
        /// replaced). A failure is handed back in exception instead of being thrown.
        /// </summary>
        public void CopyToFolder(string kontaktPfad, string datei, string zielordner, ref Exception exception)
        {
            try
            {
                File.Copy(Path.Combine(kontaktPfad, datei), Path.Combine(zielordner, datei), true);
            }
            catch (Exception ex)
            {
                exception = ex;
            }
        }
    }
}
