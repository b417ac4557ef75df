using System;
using System.IO;

namespace lanneno.Files
{
    /// <summary>
    /// Puts a chosen file into a document folder through FileHandler (safe, free name).
    /// </summary>
    public class FileProvider
    {
        /// <summary>
        /// Copies the file into the target folder. Success and NewFileName tell the caller what was stored; errors go
        /// into ExceptionList.
        /// </summary>
        public FileTransferInfo GetFileTransferInfo(string targetFolder, string fileName, Destination destination)
        {
            FileTransferInfo info = new FileTransferInfo(fileName, targetFolder, new byte[0], destination);
            try
            {
                info.FileContent = File.ReadAllBytes(fileName);
                FileHandler handler = new FileHandler(info.FileContent, Path.GetFileName(fileName));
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
