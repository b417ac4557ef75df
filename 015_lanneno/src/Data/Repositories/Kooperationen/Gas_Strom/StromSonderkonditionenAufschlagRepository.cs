/*
 * Strom variant of the Sonderkonditionen parent repository, whose Delete also clears the matching
 * Strom surcharge rows.
 */
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kooperationen.Gas_Strom
{
    public class StromSonderkonditionenAufschlagRepository : SonderkonditionenStromGasRepository
    {
        private static StromSonderkonditionenAufschlagRepository _instance;

        public void Delete(int sonderkonditionID)
        {
            var repositoryLannenoAufschlag = new StromLannenoAufschlagRepository();
            // Runs first because its subquery locates surcharge rows through the parent rows that
            // base.Delete removes.
            repositoryLannenoAufschlag.Delete(sonderkonditionID);

            base.Delete(sonderkonditionID);
        }

        /// <summary>
        /// Looked up on each access rather than stored.
        /// </summary>
        protected override string PrimaryKey => EntityManager.GetPrimaryKeyName(typeof(SonderkonditionenStrom));
        protected override string TableName => EntityManager.GetTableName(typeof(SonderkonditionenStrom));

        public static StromSonderkonditionenAufschlagRepository Current => _instance ?? (_instance = new StromSonderkonditionenAufschlagRepository());
    }
}
