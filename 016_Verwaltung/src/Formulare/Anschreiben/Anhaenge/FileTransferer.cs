using System;
using System.IO;
using lanneno.Files;

namespace Verwaltung.Formulare.Anschreiben.Anhaenge
{
    /// <summary>
    /// Stores an attachment's bytes in the target folder under a safe, free name (through
    /// lanneno.Files.FileHandler, as the document file helper DokumentDateien does) and
    /// tells the caller the stored name; errors go into ExceptionList.
    /// </summary>
    internal class FileTransferer
    {
        public FileTransferInfo UploadFile(string targetFolder, string fileName, byte[] fileContent, Destination destination)
        {
            FileTransferInfo info = new FileTransferInfo(fileName, targetFolder, fileContent, destination);
            try
            {
                Directory.CreateDirectory(targetFolder);
                FileHandler handler = new FileHandler(fileContent, Path.GetFileName(fileName));
                info.NewFileName = Path.GetFileName(handler.SaveFile(targetFolder));
                info.Success = true;
            }
            catch (Exception e)
            {
                info.ExceptionList.Add(e);
                info.Success = false;
            }

            return info;
        }
    }
}
