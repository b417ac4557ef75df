/*
 * Reads, deletes and inserts the rows of the VertragsDokumentASZuordnung table that belong to one
 * contract document, keyed by its VertragsDokumentID. Every query goes through the static
 * SqlAccessor, and Current hands out one shared instance.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.SQL;

namespace lanneno.Data.Repositories.VertragsDokumente
{
    public class VertragsDokumentAsZuordnungRepository : IVertragsDokumentAsZuordnungRepository
    {
        private static VertragsDokumentAsZuordnungRepository repository;

        private VertragsDokumentAsZuordnungRepository()
        {
        }

        public static VertragsDokumentAsZuordnungRepository Current
        {
            get
            {
                return repository ?? (repository = new VertragsDokumentAsZuordnungRepository());
            }
        }
        
        /// <summary>
        /// Removes every assignment of the document at once, so replacing its set means calling
        /// this before Insert with the new rows.
        /// </summary>
        public void Delete(int vertragsDokumentID)
        {
            SqlAccessor.Execute($"DELETE [VertragsDokumentASZuordnung] WHERE [VertragsDokumentID] = {vertragsDokumentID}");
        }

        public List<VertragsDokumentAsZuordnung> Get(int vertragsDokumentID)
        {
            return SqlAccessor.GetList<VertragsDokumentAsZuordnung>(
                $"SELECT * FROM [VertragsDokumentASZuordnung] WHERE [VertragsDokumentID] = {vertragsDokumentID}");
        }

        public void Insert(IEnumerable<VertragsDokumentAsZuordnung> vertragsDokumentAsZuordnungen)
        {
            SqlAccessor.Insert(vertragsDokumentAsZuordnungen);
        }
    }
}
