/*
 * Wraps a file's bytes and name, classifies the file by its extension when it is constructed, and
 * writes the bytes into a folder. The category is resolved in the constructor, so an unknown
 * extension fails before any instance exists. SaveFile first sanitizes the stored name and keeps
 * the cleaned form in FileName. If a file with that name is already in the folder, it appends a
 * timestamp before the extension and then writes the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace lanneno.Files
{
    public class FileHandler
    {
        private readonly FileCategoryMapping f_categoryMapping;
        private readonly byte[] f_fileBytes;
        private string m_fileName;

        public FileHandler(byte[] fileBytes, string fileName)
        {
            f_fileBytes = fileBytes;
            FileName = fileName;
            // Throws InvalidOperationException for any extension not in the mapping table, for
            // example ".txt".
            f_categoryMapping = CategoryByFileName(fileName);
        }

        public FileCategoryMapping CategoryMapping
        {
            get { return f_categoryMapping; }
        }

        public byte[] FileBytes
        {
            get { return f_fileBytes; }
        }

        public string FileName
        {
            get { return m_fileName; }
            private set { m_fileName = value; }
        }

        /// <summary>
        /// Appends fourteen digits in local time, from year down to second, so the prefix "log"
        /// gives "log" followed by the yyyyMMddHHmmss digits.
        /// </summary>
        public string CreateTimestampFileName(string prefix)
        {
            return prefix + DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        public string SaveFile(string folderPath)
        {
            // Overwrites FileName with the sanitized form, so every later read of FileName sees
            // the cleaned name.
            FileName = GetSafeFilename(FileName, true);
            string filepath = Path.Combine(folderPath, FileName);

            // On a name clash the timestamp variant is used, and File.WriteAllBytes replaces any
            // file already at the final path.
            if (File.Exists(filepath))
            {
                filepath = CreateNewFilepath(filepath);
            }

            File.WriteAllBytes(filepath, FileBytes);
            return filepath;
        }

        private string CreateNewFilepath(string filepath)
        {
            string directory = Path.GetDirectoryName(filepath);
            string fileNameOnly = Path.GetFileNameWithoutExtension(filepath);
            string extension = Path.GetExtension(filepath);
            // "C:\out\report.pdf" becomes "C:\out\report" plus fourteen timestamp digits plus
            // ".pdf".
            return Path.Combine(directory, fileNameOnly) + CreateTimestampFileName("") + extension;
        }

        /// <summary>
        /// Only the base name is cleaned, and the extension from FileInfo is appended unchanged.
        /// For example, "Größe?.pdf" loses the "?", becomes "Groesse" when keepDelim is true, and
        /// is returned as "Groesse.pdf".
        /// </summary>
        private string GetSafeFilename(string filename, bool keepDelim)
        {
            // FileInfo.Name keeps only the last path segment, so any directory part of the given
            // name is dropped.
            FileInfo info = new FileInfo(filename);
            filename = Path.GetFileNameWithoutExtension(info.Name);
            filename = filename.Replace("/", "");
            filename = filename.Replace(@"\", "");
            filename = filename.Replace("<", "");
            filename = filename.Replace(">", "");
            filename = filename.Replace("\r", "");
            filename = filename.Replace("\n", "");
            filename = filename.Replace("\t", "");
            filename = filename.Replace("`", "");
            filename = filename.Replace("\'", "");
            filename = filename.Replace("|", "");
            filename = filename.Replace("\"", "");
            filename = filename.Replace("?", "");
            filename = filename.Replace("!", "");
            filename = filename.Replace("*", "");
            if (keepDelim)
            {
                filename = filename.Replace("ä", "ae");
                filename = filename.Replace("ö", "oe");
                filename = filename.Replace("ü", "ue");
                filename = filename.Replace("Ä", "AE");
                filename = filename.Replace("Ö", "OE");
                filename = filename.Replace("Ü", "UE");
                filename = filename.Replace("ß", "ss");
            }

            // Any character the platform forbids in file names that survived the removals above
            // becomes an underscore.
            char[] invalidChars = Path.GetInvalidFileNameChars();
            foreach (char invalidChar in invalidChars)
            {
                filename = filename.Replace(invalidChar, '_');
            }

            // Caps the base name at 80 characters before the extension is added back.
            if (filename.Length > 80)
            {
                filename = filename.Substring(0, 80);
            }

            filename = filename + info.Extension;
            return filename;
        }

        /// <summary>
        /// Builds a new list on every call, and several entries share a second extension value, for
        /// example ".docx" and ".docm" both carry ".doc".
        /// </summary>
        private static List<FileCategoryMapping> GetCategoryMappings()
        {
            return new List<FileCategoryMapping>
            {
                new FileCategoryMapping(".doc", FileCategory.Document, ".doc"),
                new FileCategoryMapping(".docx", FileCategory.Document, ".doc"),
                new FileCategoryMapping(".docm", FileCategory.Document, ".doc"),
                new FileCategoryMapping(".pdf", FileCategory.Document, ".pdf"),
                new FileCategoryMapping(".xls", FileCategory.Document, ".xls"),
                new FileCategoryMapping(".xlsx", FileCategory.Document, ".xls"),
                new FileCategoryMapping(".png", FileCategory.Image, ".png"),
                new FileCategoryMapping(".gif", FileCategory.Image, ".gif"),
                new FileCategoryMapping(".jpg", FileCategory.Image, ".jpg"),
                new FileCategoryMapping(".jpeg", FileCategory.Image, ".jpg")
            };
        }

        private FileCategoryMapping CategoryByFileName(string sourceFileName)
        {
            // Lower-casing lets ".PDF" match ".pdf", while a name without an extension gives ""
            // and matches no entry.
            string extension = Path.GetExtension(sourceFileName).ToLower();

            // SingleOrDefault returns null when nothing matches and throws if more than one
            // entry's Extension matches.
            FileCategoryMapping mapping = GetCategoryMappings()
                .SingleOrDefault(item => item.Extension == extension);
            if (mapping == null)
            {
                throw new InvalidOperationException($"File Extension {extension} does not belong to any defined category");
            }

            return mapping;
        }
    }
}
