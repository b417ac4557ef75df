using System;
using System.IO;
using lanneno.Files;
using Verwaltung.Classes;
using Verwaltung;
using Verwaltung.Helper;

namespace Verwaltung
{
    /// <summary>
    /// The document file helper: puts chosen files into a document folder
    /// (through lanneno.Files.FileProvider) and fetches a stored document to a local folder
    /// (through the SOAP proxy's DownloadFile and Verwaltung.Helper.DokumentHelper, as
    /// DokumenteClient does). Each member's job is read from its call sites.
    /// </summary>
    internal class DokumentDateien
    {
        /// <summary>
        /// Copies the file into the target folder (lanneno.Files.FileProvider).
        /// </summary>
        internal FileTransferInfo GetFileTransferInfo(string targetFolder, string fileName) =>
            new FileProvider().GetFileTransferInfo(targetFolder, fileName, Destination.Netdrive);

        /// <summary>
        /// The files in the documents folder's subfolder (Settings.Dokumente) that match the pattern; none when the
        /// folder is missing.
        /// </summary>
        internal string[] GetFiles(string folder, string pattern)
        {
            string path = Path.Combine(Verwaltung.Properties.Settings.Default.Dokumente, folder);
            return Directory.Exists(path) ? Directory.GetFiles(path, pattern) : new string[0];
        }

        /// <summary>
        /// Downloads the stored document into saveToPath and returns the full local path; on
        /// failure the error is put into exception and null is returned.
        /// </summary>
        internal string DownloadDokument(string pfad, string dateiname, string saveToPath, ref Exception exception)
        {
            try
            {
                byte[] datei = ServicesClient.WebService.DownloadFile(pfad, dateiname);
                MemoryStream ms = new MemoryStream(datei);
                FileStream fs = new FileStream(Path.Combine(saveToPath, Path.GetFileName(dateiname)), FileMode.Create);
                return new DokumentHelper().WriteFileAndGetFullPath(ms, fs, Path.GetFileName(dateiname), saveToPath, ref exception);
            }
            catch (Exception e)
            {
                exception = e;
                return null;
            }
        }
    }

    /// <summary>
    /// The document helper Verwaltung.DokumentErstellen (templates, PDF), with its PDF step callable.
    /// </summary>
    internal class DokumentErsteller : DokumentErstellen
    {
        /// <summary>
        /// DokumentErstellen.PdfErstellen.
        /// </summary>
        internal void ErstellePdf(string strDoc, bool bEntfernen, bool bDokumentLoeschen, bool bOeffnen)
            => PdfErstellen(strDoc, bEntfernen, bDokumentLoeschen, bOeffnen);
    }

    /// <summary>
    /// The import helper; its caller only registers the handler for error
    /// messages.
    /// </summary>
    internal class ImportFehlerHandler
    {
        private Action<object, ErrorMessage> _errorMessage;

        internal void SetErrorMessageHandler(Action<object, ErrorMessage> errorMessage)
        {
            _errorMessage = errorMessage;
        }
    }
}
