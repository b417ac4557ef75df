/*
 * Reads and deletes charging products in Produkte, and reads their prices and parts lists, with
 * one query per method through SqlAccessor. Instance members are reached through Current. The
 * parts list lookup is static and needs no instance.
 */
using lanneno.Data.Entities.LadeAS;

using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.LadeAS
{
    public class LadeASRepository : ILadeASRepository
    {
        #region SINGLETON
        private static LadeASRepository instance;
        private LadeASRepository()
        {
        }

        public static LadeASRepository Current
        {
            get
            {
                if (instance == null) instance = new LadeASRepository();
                return instance;
            }
        }
        #endregion

        #region ILadeASRepository Members

        public void DeleteProdukt(long idProdukt)
        {
            SQL.SqlAccessor.Execute("DELETE FROM Produkte WHERE ID=" + idProdukt.ToString());
        }

        public LadeProdukt GetLadeProdukt(long produktId)
        {
            return SQL.SqlAccessor.GetEntity<LadeProdukt>("SELECT * FROM Produkte WHERE ID = " + produktId);
        }

        public List<LadeProdukt> GetLadeProdukte()
        {
            return SQL.SqlAccessor.GetList<LadeProdukt>("SELECT * FROM Produkte ORDER BY Nummer");
        }

        public List<LadeProdukt> GetLadeProdukte(List<long> produktIds)
        {
            // A null or empty list returns null without running a query, since an empty IN list is
            // not valid SQL. For ids 4 and 9 the filter becomes ID IN (4,9).
            if (produktIds == null || produktIds.Count == 0) return null;
            return SQL.SqlAccessor.GetList<LadeProdukt>("SELECT * FROM Produkte WHERE ID IN (" + string.Join(",", produktIds) + ") ORDER BY Nummer");
        }

        public List<LadeProduktPreis> GetLadeProduktPreise(long idLadeProdukt)
        {
            // Prices come back oldest first by GueltigSeit, so the last entry has the latest
            // start.
            return SQL.SqlAccessor.GetList<LadeProduktPreis>("SELECT * FROM LadeProduktPreis WHERE IDProduktLade=" + idLadeProdukt + " ORDER BY GueltigSeit");
        }

        public LadeProduktPreis GetLadeProduktPreisAktuell(long idLadeProdukt)
        {
            // Matches the price whose range from GueltigSeit to GueltigBis holds the current UTC
            // time, with both ends included. A row with a NULL GueltigBis never matches, because
            // that comparison is unknown.
            return SQL.SqlAccessor.GetEntity<LadeProduktPreis>("SELECT * FROM LadeProduktPreis WHERE IDProduktLade=" + idLadeProdukt + " AND GETUTCDATE() >= [GueltigSeit] AND GETUTCDATE() <= [GueltigBis] ");
        }

        public static List<LadeProduktStueckliste> GetLadeProduktStuecklisteByProdukt(long produktId)
        {
            return SQL.SqlAccessor.GetList<LadeProduktStueckliste>("SELECT * FROM LadeProduktStueckliste WHERE IDProduktLade = " + produktId);
        }
        #endregion
    }
}
