using System.Collections.Generic;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Vertriebscenter
{
    /// <summary>
    /// Lazily created singleton for the probability levels and their points.
    /// </summary>
    public class ScoringWahrscheinlichkeitRepository
    {
        // Singleton Instance
        private static ScoringWahrscheinlichkeitRepository instance;

        /// <summary>
        /// Ctor.
        /// </summary>
        private ScoringWahrscheinlichkeitRepository()
        {}

        /// <summary>
        /// Get singleton instance.
        /// </summary>
        public static ScoringWahrscheinlichkeitRepository Current
        {
            get { return instance ?? (instance = new ScoringWahrscheinlichkeitRepository()); }
        }

        /// <summary>
        /// Get a List of all ScoringWahrscheinlichkeit entries saved in the database.
        /// </summary>
        /// <returns></returns>
        public List<ScoringWahrscheinlichkeit> Get()
        {
            return SqlAccessor.GetList<ScoringWahrscheinlichkeit>(@" [ScoringWahrscheinlichkeit] WITH (NOLOCK) ");
        }

        /// <summary>
        /// Looks up points by the probability row ID, not by its name.
        /// </summary>
        public int GetPunkte(int wahrscheinlichkeitId)
        {
            return SqlAccessor.GetValue<int>(string.Format(@"SELECT [Punkte] FROM [ScoringWahrscheinlichkeit] WHERE [ID] = {0}", wahrscheinlichkeitId));
        }

    }
}
