/*
 * Declares one export operation that targets a given path.
 */
namespace lanneno.Data.Services.Export
{
    public interface IFirmaVertiebsstempelExport
    {
        void DoExport(
            string path);
    }
}
