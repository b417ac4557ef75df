/*
 * Carries one file copy's inputs, namely source name, target folder, bytes and destination, along
 * with its outcome: a success flag, a new name and the exceptions collected.
 */
using System;
using System.Collections.Generic;

namespace lanneno.Files
{
    public class FileTransferInfo
    {
        public List<Exception> ExceptionList; // Liste der aufgetretenen Fehler
        public byte[] FileContent; // Bytes der Datei, die kopiert werden soll
        public string NewFileName;
        public string SourceFileName;
        public bool Success; // Flag, ob das kopieren erfolgreich war
        public string TargetFolder;
        private Destination m_destination;

        public Destination Destination
        {
            get { return m_destination; }
            set { m_destination = value; }
        }

        /// <summary>
        /// Fields first get empty defaults, then three are overwritten by arguments, so a null
        /// argument leaves that field null. NewFileName stays empty and Success false after
        /// construction.
        /// </summary>
        public FileTransferInfo(string fileName, string targetFolder, byte[] fileContent, Destination destination)
        {
            ExceptionList = new List<Exception>();
            FileContent = new byte[0];
            NewFileName = string.Empty;
            SourceFileName = string.Empty;
            TargetFolder = string.Empty;
            SourceFileName = fileName;
            TargetFolder = targetFolder;
            FileContent = fileContent;
            Destination = destination;
        }
    }
}
