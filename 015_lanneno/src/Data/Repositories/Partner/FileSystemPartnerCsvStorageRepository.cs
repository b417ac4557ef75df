/*
 * Writes CSV bytes to files under a root directory fixed at construction, and each AddFile call
 * joins the given file name onto that root.
 */
using lanneno.Extensions;
using System.IO;

namespace lanneno.Data.Repositories.Partner
{ 
    public class FileSystemPartnerCsvStorageRepository : IPartnerCsvStorageRepository
    {
        private readonly string _rootDirectory;
         
        public FileSystemPartnerCsvStorageRepository(string rootDirectory)
        {
            rootDirectory.Check4ArgumentNull(nameof(rootDirectory));
            _rootDirectory = rootDirectory;
        }

        public void AddFile(byte[] csvBytes, string fileName)
        {
            csvBytes.Check4ArgumentNull(nameof(csvBytes));
            fileName.Check4ArgumentNull(nameof(fileName));

            // File.WriteAllBytes creates the file or overwrites an existing one; if fileName is an
            // absolute path, Path.Combine returns it unchanged and the root is ignored.
            File.WriteAllBytes(Path.Combine(_rootDirectory, fileName), csvBytes);
        }
    }
}
