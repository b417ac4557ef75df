/*
 * Keeps the RisikoBewertungZuordnung rows of one Geschaeftspartner in
 * lanneno_RisikoBewertungZuordnung, behind one shared instance reached through Current. Reads and
 * deletes always act on all rows of one partner, while Insert writes whatever collection it is
 * given through SqlAccessor.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Risikomanagement
{
    public class RisikoBewertungZuordnungRepository
    {
        /// <summary>
        /// Created on the first read of Current and reused afterwards.
        /// </summary>
        private static RisikoBewertungZuordnungRepository instance;

        private RisikoBewertungZuordnungRepository() { }

        public static RisikoBewertungZuordnungRepository Current
        {
            get { return instance ?? (instance = new RisikoBewertungZuordnungRepository()); }
        }

        public List<RisikoBewertungZuordnung> Get(int geschaeftspartnerID)
        {
            return SqlAccessor.GetList<RisikoBewertungZuordnung>(
                $"SELECT * FROM lanneno_RisikoBewertungZuordnung WHERE lanneno_RisikoBewertungZuordnung.GeschaeftspartnerID = {geschaeftspartnerID}");
        }

        public void Insert(IEnumerable<RisikoBewertungZuordnung> zuordnungen)
        {
            SqlAccessor.Insert<RisikoBewertungZuordnung>(zuordnungen);
        }

        /// <summary>
        /// Runs a direct DELETE for every row of the partner; it does not load entities before
        /// deleting.
        /// </summary>
        public void Delete(int geschaeftspartnerID)
        {
            SqlAccessor.Execute($"DELETE FROM lanneno_RisikoBewertungZuordnung WHERE GeschaeftspartnerID = {geschaeftspartnerID}");
        }
    }
}
