/*
 * Binds the shared surcharge base to the Gas surcharge entity and its SonderkonditionenGas parent,
 * with names read from entity metadata.
 */
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.Gas_Strom
{
    public class GasLannenoAufschlagRepository : LannenoAufschlagRepository
    {
        private static GasLannenoAufschlagRepository _instance;
        /// <summary>
        /// Resolves all four names once, so every base query targets the Gas tables.
        /// </summary>
        public GasLannenoAufschlagRepository()
        {
            // BaseRepository
            TableName = EntityManager.GetTableName(typeof(GasLannenoAufschlag));
            PrimaryKey = EntityManager.GetPrimaryKeyName(typeof(GasLannenoAufschlag));
            // Lanneno Aufschlag Repository
            SonderkonditionenAufschlagTableName = EntityManager.GetTableName(typeof(SonderkonditionenGas));
            SonderkonditionenAufschlagPrimaryKey = EntityManager.GetPrimaryKeyName(typeof(SonderkonditionenGas));
        }
        /// <summary>
        /// Created on first access. The public constructor still lets callers build separate
        /// instances.
        /// </summary>
        public static GasLannenoAufschlagRepository Current => _instance ?? (_instance = new GasLannenoAufschlagRepository());


    }
}
