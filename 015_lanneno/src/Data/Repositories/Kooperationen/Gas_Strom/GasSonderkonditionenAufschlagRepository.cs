/*
 * Gas variant of the Sonderkonditionen parent repository, whose Delete also clears the matching
 * Gas surcharge rows.
 */
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.Gas_Strom
{
    public class GasSonderkonditionenAufschlagRepository : SonderkonditionenStromGasRepository
    {
        private static GasSonderkonditionenAufschlagRepository _instance;

        public void Delete(int sonderkonditionID)
        {
            var repositoryLannenoAufschlag = new GasLannenoAufschlagRepository();
            // Must run before base.Delete, because its subquery finds surcharge rows through the
            // parent rows that the next step removes.
            repositoryLannenoAufschlag.Delete(sonderkonditionID);

            base.Delete(sonderkonditionID);
        }

        /// <summary>
        /// Names are looked up on every access, not cached.
        /// </summary>
        protected override string PrimaryKey => EntityManager.GetPrimaryKeyName(typeof(SonderkonditionenGas));
        protected override string TableName => EntityManager.GetTableName(typeof(SonderkonditionenGas));
        public static GasSonderkonditionenAufschlagRepository Current => _instance ?? (_instance = new GasSonderkonditionenAufschlagRepository());
    }
}
