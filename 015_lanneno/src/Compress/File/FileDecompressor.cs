/*
 * Restores files compressed by FileCompressor: each top-level file in one directory whose
 * extension equals "." plus the algorithm name is inflated through Decompressor into a file with
 * that extension removed. Settings go straight to the static Decompress or are stored on an
 * instance by a constructor or Init and forwarded by the instance Decompress. Compressed files are
 * kept afterwards.
 */
using System.Collections.Generic;
using System.IO;
using lanneno.Compress.Compressor;
using lanneno.Compress.Exceptions;

namespace lanneno.Compress.File
{
    //decompresses Files in a given Directory
    public class FileDecompressor
    {
        /// <summary>
        /// SourceDirectoryInfo is null until Init or the property sets it, and Decompress needs it.
        /// </summary>
        public FileDecompressor()
        {
            IncludeHiddenFiles = true;
            LogConsole = true;
            AlgorithmSetting = Algorithm.Gz;
        }

        public FileDecompressor(string directoryPath,
            Algorithm algorithmSetting = Algorithm.Gz,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            // Init overwrites these values with the arguments.
            IncludeHiddenFiles = true;
            LogConsole = true;
            AlgorithmSetting = Algorithm.Gz;

            Init(new DirectoryInfo(directoryPath), algorithmSetting, includeHiddenFiles, overrideFile, logConsole);
        }
        
        public FileDecompressor(DirectoryInfo sourceDirectoryInfo,
            Algorithm algorithmSetting = Algorithm.Gz,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            IncludeHiddenFiles = true;
            LogConsole = true;
            AlgorithmSetting = Algorithm.Gz;

            Init(sourceDirectoryInfo, algorithmSetting, includeHiddenFiles, overrideFile, logConsole);
        }
        public static void Decompress(DirectoryInfo sourceDirectoryInfo,
            Algorithm algorithmSetting = Algorithm.Gz,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            // Under Gz only names ending exactly in ".Gz" qualify, as the check below is
            // case-sensitive.
            var compressedFileExtension = "." + algorithmSetting;
            // The file list is fixed before the loop; each file is opened for reading, even ones
            // the filters then skip.
            foreach (var fileInfo in sourceDirectoryInfo.GetFiles())
                using (var srcStream = fileInfo.OpenRead())
                {
                    if (includeHiddenFiles ||
                        (System.IO.File.GetAttributes(fileInfo.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        //decompress just compressed Files and dont override files through normal decompress-action
                        if (fileInfo.Extension == compressedFileExtension)
                        {
                            // The target name drops the extension: for "report.txt.Gz" the last
                            // three characters go, giving "report.txt". With overrideFile false an
                            // existing target stops the loop with FileAlreadyExistsException,
                            // after earlier files were already written.
                            if (overrideFile == false &&
                                new FileInfo(fileInfo.FullName.Remove(fileInfo.FullName.Length - fileInfo.Extension.Length)).Exists)
                                throw new FileAlreadyExistsException();
                            // When overriding, File.Create truncates the existing target before
                            // the inflated bytes are written.
                            using (var dstStream = System.IO.File.Create(
                                fileInfo.FullName.Remove(fileInfo.FullName.Length - fileInfo.Extension.Length)))
                            {
                                // The algorithm must match the one the file was compressed with.
                                Compressor.Decompressor.Decompress(srcStream, dstStream, algorithmSetting);
                            }
                        }
                    }
                }
        }
        
        public void Init(DirectoryInfo sourceDirectoryInfo,
            Algorithm algorithmSetting = Algorithm.Gz,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            SourceDirectoryInfo = sourceDirectoryInfo;
            AlgorithmSetting = algorithmSetting;
            IncludeHiddenFiles = includeHiddenFiles;
            OverrideFile = overrideFile;
            LogConsole = logConsole;
        }

        public void Decompress()
        {
            Decompress(SourceDirectoryInfo, AlgorithmSetting, IncludeHiddenFiles, OverrideFile, LogConsole);
        }

        public DirectoryInfo SourceDirectoryInfo { get; set; }
        public bool IncludeHiddenFiles { get; set; }
        public bool OverrideFile { get; set; }
        public bool LogConsole { get; set; }
        /// <summary>
        /// Internal, so outside the assembly the algorithm is set only via a constructor or Init.
        /// </summary>
        internal Algorithm AlgorithmSetting { get; set; }
    }
}
