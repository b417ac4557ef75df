using System.Collections.Generic;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Vertriebscenter
{
    /// <summary>
    /// Lazily created singleton for the scoring weights per product and score measure.
    /// </summary>
    public class ScoringGewichtungRepository
    {
        // Singleton Instance
        private static ScoringGewichtungRepository instance;

        /// <summary>
        /// Ctor
        /// </summary>
        private ScoringGewichtungRepository()
        {
       
        }

        /// <summary>
        /// Get singleot instance.
        /// </summary>
        public static ScoringGewichtungRepository Current
        {
            get { return instance ?? (instance = new ScoringGewichtungRepository()); }
        }

        /// <summary>
        /// Holt sich die Scoring gewichtunge als List
        /// </summary>
        /// <returns></returns>
        public List<ScoringGewichtung> Get()
        {
            // Returns all weights across all products.
            return SqlAccessor.GetList<ScoringGewichtung>(@" [ScoringGewichtung] WITH (NOLOCK) ");
        }

        /// <summary>
        /// Get die ScoringGewichtung für das Produkt und die Scoringkennzahl als Dezimal.
        /// </summary>
        /// <param name="produktId"></param>
        /// <param name="scoringKennzahl"></param>
        /// <returns></returns>
        public decimal GetGewichtung(int produktId, int scoringKennzahl)
        {

            // Expects one row per product and measure; with several rows, which value is returned
            // depends on SqlAccessor.GetValue.
            return SqlAccessor.GetValue<decimal>(string.Format(@"SELECT [Gewichtung] 
                                                          FROM [ScoringGewichtung] 
                                                          WHERE [ProduktID] = {0}
                                                          AND   [ScoringKennzahl] = {1}", produktId, scoringKennzahl));
        }

    }
}
