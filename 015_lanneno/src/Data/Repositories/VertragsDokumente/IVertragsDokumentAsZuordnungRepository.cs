using System.Collections.Generic;
namespace lanneno.Data.Repositories.VertragsDokumente
{
    using lanneno.Data.Entities.VertragsDokumente;

    /// <summary>
    /// Links between contract documents and delivery points. All three methods work on a whole
    /// document's set of links.
    /// </summary>
    public interface IVertragsDokumentAsZuordnungRepository
    {
        /// <summary>
        ///   Alle Zuordnungen zu einem bestimmten Vertragsdokument löschen.
        /// </summary>
        void Delete(int vertragsDokumentID);

        /// <summary>
        ///   Ermittelt alle zum Vertragsdokument gehörenden Abnahmestellenzuordnungen.
        /// </summary>
        List<VertragsDokumentAsZuordnung> Get(int vertragsDokumentID);

        /// <summary>
        /// Inserts a batch of links in one call.
        /// </summary>
        void Insert(IEnumerable<VertragsDokumentAsZuordnung> vertragsDokumentAsZuordnungen);
    }
}
