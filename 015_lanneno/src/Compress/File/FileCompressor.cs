/*
 * Compresses each file directly inside one directory into a sibling file named after it plus "."
 * and the algorithm name, using Compressor for the bytes. Settings go straight to the static
 * Compress or are stored on an instance by a constructor or Init, after which the instance
 * Compress forwards them. Source files stay in place and subdirectories are not searched.
 */
using System.IO;
using lanneno.Compress.Compressor;
using lanneno.Compress.Exceptions;

namespace lanneno.Compress.File
{
    //compresses Files in a given Directory
    public class FileCompressor
    {
        /// <summary>
        /// SourceDirectoryInfo stays null here, so Init or the property must set it before
        /// Compress; CompressionLevelSetting keeps its default, CompressionLevel.Optimal.
        /// </summary>
        public FileCompressor()
        {
            IncludeHiddenFiles = true;
            LogConsole = true;
            AlgorithmSetting = Algorithm.Gz;
        }

        public FileCompressor(string directoryPath,
            Algorithm algorithmSetting = Algorithm.Gz, System.IO.Compression.CompressionLevel compressionLevelSetting = System.IO.Compression.CompressionLevel.Optimal,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            // Init below overwrites these values with the arguments.
            IncludeHiddenFiles = true;
            LogConsole = true;
            AlgorithmSetting = Algorithm.Gz;

            Init(new DirectoryInfo(directoryPath), algorithmSetting, compressionLevelSetting, includeHiddenFiles, overrideFile, logConsole);
        }
        
        public FileCompressor(DirectoryInfo sourceDirectoryInfo,
            Algorithm algorithmSetting = Algorithm.Gz, System.IO.Compression.CompressionLevel compressionLevelSetting = System.IO.Compression.CompressionLevel.Optimal,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            IncludeHiddenFiles = true;
            LogConsole = true;
            AlgorithmSetting = Algorithm.Gz;

            Init(sourceDirectoryInfo, algorithmSetting, compressionLevelSetting, includeHiddenFiles, overrideFile, logConsole);
        }
        public static void Compress(DirectoryInfo sourceDirectoryInfo,
            Algorithm algorithmSetting = Algorithm.Gz, System.IO.Compression.CompressionLevel compressionLevelSetting = System.IO.Compression.CompressionLevel.Optimal,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            // The enum name is used as is, so Gz turns "report.txt" into "report.txt.Gz"; the
            // later extension check is case-sensitive, so "a.gz" is compressed again.
            var compressedFileExtension = "." + algorithmSetting;
            // GetFiles takes its list before the loop, so outputs created during it are not
            // visited.
            foreach (var fileInfo in sourceDirectoryInfo.GetFiles())
                using (var srcStream = fileInfo.OpenRead())
                {
                    // When includeHiddenFiles is true the attribute read is skipped; the source is
                    // opened even for files that are then skipped.
                    if (includeHiddenFiles ||
                        (System.IO.File.GetAttributes(fileInfo.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden)
                    {
                        //no double Compression(e.g. "blank.txt.gz.gz")
                        if (fileInfo.Extension != compressedFileExtension)
                        {
                            // With overrideFile false an existing output stops the whole loop with
                            // FileAlreadyExistsException, leaving earlier files already
                            // compressed.
                            if (overrideFile == false &&
                                new FileInfo(fileInfo.FullName + compressedFileExtension).Exists)
                                throw new FileAlreadyExistsException();
                            // When overriding, File.Create truncates the existing output.
                            using (var dstStream = System.IO.File.Create(fileInfo.FullName + compressedFileExtension))
                            {
                                Compressor.Compressor.Compress(srcStream, dstStream, algorithmSetting, compressionLevelSetting);
                            }
                        }
                    }
                }
        }
        
        /// <summary>
        /// Copies every setting onto the instance; calling it again replaces the previous directory
        /// and options.
        /// </summary>
        public void Init(DirectoryInfo sourceDirectoryInfo,
            Algorithm algorithmSetting = Algorithm.Gz, System.IO.Compression.CompressionLevel compressionLevelSetting = System.IO.Compression.CompressionLevel.Optimal,
            bool includeHiddenFiles = true, bool overrideFile = false,
            bool logConsole = true)
        {
            SourceDirectoryInfo = sourceDirectoryInfo;
            AlgorithmSetting = algorithmSetting;
            CompressionLevelSetting = compressionLevelSetting;
            IncludeHiddenFiles = includeHiddenFiles;
            OverrideFile = overrideFile;
            LogConsole = logConsole;
        }

        public void Compress()
        {
            Compress(SourceDirectoryInfo, AlgorithmSetting, CompressionLevelSetting, IncludeHiddenFiles, OverrideFile, LogConsole);
        }

        public DirectoryInfo SourceDirectoryInfo { get; set; }
        public System.IO.Compression.CompressionLevel CompressionLevelSetting { get; set; }
        public bool IncludeHiddenFiles { get; set; }
        public bool OverrideFile { get; set; }
        public bool LogConsole { get; set; }
        /// <summary>
        /// Internal, so callers outside the assembly choose the algorithm only through a
        /// constructor or Init.
        /// </summary>
        internal Algorithm AlgorithmSetting { get; set; }
    }
}
