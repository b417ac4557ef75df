/*
 * Binds the shared surcharge base to the Strom surcharge entity and its SonderkonditionenStrom
 * parent, reading names from entity metadata.
 */
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.Gas_Strom
{
    using LannenoAufschlag = lanneno.Data.Entities.Kooperationen.Gas_Strom.LannenoAufschlag;
    /// <summary>
    /// The alias above fixes LannenoAufschlag to the Gas_Strom entity for the typeof calls below.
    /// </summary>
    public class StromLannenoAufschlagRepository : LannenoAufschlagRepository
    {
        private static StromLannenoAufschlagRepository _instance;

        public StromLannenoAufschlagRepository()
        {
            // BaseRepository
            TableName = EntityManager.GetTableName(typeof(LannenoAufschlag));
            PrimaryKey = EntityManager.GetPrimaryKeyName(typeof(LannenoAufschlag));
            // Lanneno Aufschlag Repository
            SonderkonditionenAufschlagTableName =
                EntityManager.GetTableName(typeof(SonderkonditionenStrom));
            SonderkonditionenAufschlagPrimaryKey =
                EntityManager.GetPrimaryKeyName(typeof(SonderkonditionenStrom));
        }

        /// <summary>
        /// Created lazily on first access. The public constructor still allows separate instances.
        /// </summary>
        public static StromLannenoAufschlagRepository Current => _instance ?? (_instance = new StromLannenoAufschlagRepository());
    }
}
