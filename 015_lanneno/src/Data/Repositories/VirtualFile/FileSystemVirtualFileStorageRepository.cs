using Microsoft.Extensions.Logging;

using System;
using System.IO;

namespace lanneno.Data.Repositories.VirtualFile
{
    /// <summary>
    /// Stores and reads raw file bytes under one root directory, with paths given relative to that
    /// root.
    /// </summary>
    public class FileSystemVirtualFileStorageRepository : IVirtualFileStorageRepository
    {
        private static readonly ILogger _logger = ServiceFactory.LoggerFactory
            .CreateLogger<FileSystemVirtualFileStorageRepository>();

        private readonly string _rootDirectory;

        public FileSystemVirtualFileStorageRepository(string rootDirectory)
        {
            _rootDirectory = rootDirectory;
        }

        /// <summary>
        /// Add a file to a specified path.
        /// </summary>
        public bool AddFile(byte[] fileBytes, string relativePath)
        {
            // Path.Combine returns relativePath unchanged when it is rooted, so an absolute path
            // leaves the root directory.
            var fullFilePath = Path.Combine(_rootDirectory, relativePath);
            var directory = Path.GetDirectoryName(fullFilePath);
            if (!Directory.Exists(directory))
            {
                // Creating the directory sits outside the try, so a failure here throws to the
                // caller instead of returning false.
                Directory.CreateDirectory(directory);
            }
            try
            {
                File.WriteAllBytes(fullFilePath, fileBytes);
            }
            catch (Exception e)
            {
                // A failed write is logged and reported as false, not thrown.
                _logger.LogError(e, "{Method}: Failed to write file when adding to virtual file storage: {FilePath} ({ExceptionMessage})", nameof(AddFile), fullFilePath, e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Get the content of a file at a specified path.
        /// </summary>
        public byte[] GetFile(string relativePath)
        {
            // A missing file gives null; unlike AddFile, an unreadable one throws here instead of
            // returning a flag.
            var fullFilePath = Path.Combine(_rootDirectory, relativePath);
            return File.Exists(fullFilePath) ? File.ReadAllBytes(fullFilePath) : null;
        }
    }
}
