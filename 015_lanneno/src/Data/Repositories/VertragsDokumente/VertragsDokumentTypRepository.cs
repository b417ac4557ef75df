/*
 * Returns every contract document type from the shared VertragsDokumentTyp table, not a
 * per-company database, sorted by Bezeichnung ascending. The single instance comes from Current.
 */
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.VertragsDokumente
{
    public class VertragsDokumentTypRepository : IVertragsDokumentTypRepository
    {
        private static VertragsDokumentTypRepository repository;

        private VertragsDokumentTypRepository()
        {
        }

        public static VertragsDokumentTypRepository Current
        {
            get
            {
                // The instance is created on the first access and reused afterwards; the private
                // constructor makes Current the only way to obtain one.
                return repository ?? (repository = new VertragsDokumentTypRepository());
            }
        }

        public List<VertragsDokumentTyp> Get()
        {
            return SqlAccessor.GetList<VertragsDokumentTyp>("SELECT * FROM [VertragsDokumentTyp] ORDER BY [Bezeichnung] ASC");
        }
    }
}
