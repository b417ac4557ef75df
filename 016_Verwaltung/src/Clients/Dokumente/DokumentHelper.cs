using System;
using System.IO;

namespace Verwaltung.Helper
{
    /// <summary>
    /// Writes a downloaded document to disk for DokumenteClient.
    /// </summary>
    public class DokumentHelper
    {
        /// <summary>
        /// Copies the bytes into the open target file and closes both streams. Returns the full
        /// path of the written file, or null with the error in exception when writing fails.
        /// </summary>
        public string WriteFileAndGetFullPath(MemoryStream ms, FileStream fs, string dateiname, string saveToPath, ref Exception exception)
        {
            try
            {
                ms.WriteTo(fs);
                fs.Flush();
                return Path.GetFullPath(Path.Combine(saveToPath, dateiname));
            }
            catch (Exception e)
            {
                exception = e;
                return null;
            }
            finally
            {
                fs.Dispose();
                ms.Dispose();
            }
        }
    }
}
