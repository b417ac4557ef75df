/*
 * Declares storage of a CSV file's raw bytes under a given file name.
 */
namespace lanneno.Data.Repositories.Partner
{
    public interface IPartnerCsvStorageRepository
    {
        void AddFile(byte[] csvBytes, string fileName);
    }
}
