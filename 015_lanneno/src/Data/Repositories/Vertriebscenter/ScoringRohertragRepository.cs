using System.Collections.Generic;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Vertriebscenter
{
    /// <summary>
    /// Lazily created singleton for the gross-profit ranges that map to scoring points.
    /// </summary>
    public class ScoringRohertragRepository
    {
        // Singleton Instance
    private static ScoringRohertragRepository instance;

        /// <summary>
        /// Ctor.
        /// </summary>
        private ScoringRohertragRepository()
        {}

        /// <summary>
        /// Get singleton instance.
        /// </summary>
        public static ScoringRohertragRepository Current
        {
            get { return instance ?? (instance = new ScoringRohertragRepository()); }
        }

        /// <summary>
        /// Get a List of all ScoringRohertrag entries saved in the database.
        /// </summary>
        /// <returns></returns>
        public List<ScoringRohertrag> Get()
        {
            return SqlAccessor.GetList<ScoringRohertrag>(@" [ScoringRohertrag] WITH (NOLOCK) ");
        }

        /// <summary>
        /// Ranges are inclusive at both ends, so a gross profit of exactly 5000 matches both 0–5000
        /// and 5000–10000 if both exist.
        /// </summary>
        public int GetPunkte(long rohertrag, int produktId)
        {
            return SqlAccessor.GetValue<int>(string.Format(@"SELECT [Punkte] FROM [ScoringRohertrag] WHERE [VonRohertrag] <= {0} AND  [BisRohertrag] >= {0} AND [ProduktId] = {1}", rohertrag, produktId));
        }

        /// <summary>
        /// Ermittelt, ob es Rohertrag-Datensätze gibt, die gegebene Bedingungen erfüllen.
        /// </summary>
        public bool CheckObWerteVorhanden(long rohertragVon, long rohertragBis, int produktId, int scoringRohertragId)
        {
            // Finds other rows of the same product whose range fully encloses the given range; the
            // row itself is left out by its ID.
            return SqlAccessor.GetValue<int>(string.Format(@"Select COUNT(ID) from ScoringRohertrag where [VonRohertrag] <= {0} and [BisRohertrag] >= {1} and [ProduktID] = {2} and [ID] != {3}", 
                rohertragVon, rohertragBis, produktId, scoringRohertragId)) > 0;
        }

    }
}
