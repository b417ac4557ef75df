/*
 * Returns the folder for virtual files: the configured root directory joined with a VirtualFiles
 * subfolder via Path.Combine.
 */
using System.IO;

namespace lanneno.Data.Services.VirtualFile
{
    public class VirtualFileDirectoryService
    {
        private readonly string _rootDirectory;

        public VirtualFileDirectoryService(string rootDirectory)
        {
            _rootDirectory = rootDirectory;
        }


        public string GetVirtualFilesDirectory()
        {
            return Path.Combine(_rootDirectory, "VirtualFiles");
        }
    }
}
