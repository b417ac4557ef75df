/*
 * Declares storing and reading file bytes by relative path; a read may return null.
 */
namespace lanneno.Data.Repositories.VirtualFile
{
    public interface IVirtualFileStorageRepository
    {
        bool AddFile(
            byte[] fileBytes,
            string relativePath);

        byte[]? GetFile(string relativePath);
    }
}
