using System;
using System.IO;
using lanneno.Data.Repositories.VirtualFile;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The file-system storage of virtual files (015 FileSystemVirtualFileStorageRepository) in a temporary folder.
    /// </summary>
    public class VirtualFileStorageTests
    {
        public VirtualFileStorageTests()
        {
            lanneno.ServiceFactory.LoggerFactory ??= new Microsoft.Extensions.Logging.LoggerFactory();
        }

        [Fact]
        public void GetFile_GivesNullForAPathWithoutAFile()
        {
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                var storage = new FileSystemVirtualFileStorageRepository(root);
                Assert.True(storage.AddFile(new byte[] { 1, 2 }, Path.Combine("2026", "a.bin")));
                Assert.Null(storage.GetFile(Path.Combine("2026", "b.bin")));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
