/*
 * Returns every stored test-customer query definition through the lazily created instance from
 * Current.
 */
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Export
{
    public class ExportRepository
    {
        #region Constructor

        private static ExportRepository _exportRepository;

        private ExportRepository()
        {
        }

        /// <summary>
        /// Each definition carries its own SQL text in SqlAbfrage, along with an export name and a
        /// product.
        /// </summary>
        public List<TestkundeAbfrageDefinition> GetTestkundeAbfrageDefinitionen()
        {
            return SqlAccessor.GetList<TestkundeAbfrageDefinition>(
                @"SELECT Id, Name, SqlAbfrage, NameExport, Produkt FROM TestkundeAbfrageDefinitionen");
        }

        public static ExportRepository Current
        {
            get
            {
                return _exportRepository ?? (_exportRepository = new ExportRepository());
            }
        }

        #endregion
    }
}
