/*
 * Gives access to the staging table provisionsaussteuerungsimport through one lazily created
 * instance. Insert and Update pass the entity to SqlAccessor and return the same object. Get reads
 * every row, and Delete empties the table. None of the queries filter, so the table is handled
 * only as a whole.
 */
using lanneno.Data.Entities.Provisionslauf;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Provisionslauf
{
    public class ProvisionAussteuerungImportRepository
    {
        private static ProvisionAussteuerungImportRepository _current = null;

        private ProvisionAussteuerungImportRepository()
        {
        }

        public static ProvisionAussteuerungImportRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ProvisionAussteuerungImportRepository();
                }

                return _current;
            }
        }

        public ProvisionAussteuerungImport Insert(ProvisionAussteuerungImport provisionAussteuerungImport)
        {
            SqlAccessor.Insert<ProvisionAussteuerungImport>(provisionAussteuerungImport);
            return provisionAussteuerungImport;
        }

        public ProvisionAussteuerungImport Update(ProvisionAussteuerungImport provisionAussteuerungImport)
        {
            SqlAccessor.Update<ProvisionAussteuerungImport>(provisionAussteuerungImport);
            return provisionAussteuerungImport;
        }

        public void Delete()
        {
            // No WHERE clause is used, so every imported row is removed, not just one entry.
            SqlAccessor.Execute("DELETE FROM [dbo].[provisionsaussteuerungsimport]");
        }

        public List<ProvisionAussteuerungImport> Get()
        {
            // Returns all rows unfiltered and unordered.
            return SqlAccessor.GetList<ProvisionAussteuerungImport>("SELECT * FROM [dbo].[provisionsaussteuerungsimport]");
        }
    }
}
