/*
 * Reads and writes risk assessment rows for Abnahmestellen in
 * lanneno_RisikoBewertungAbnahmestelle. Every method builds SQL text and hands it to SqlAccessor,
 * which runs it and maps rows to RisikoBewertungAbnahmestelle. Methods that take ID lists cut them
 * into chunks of 5000, run one query per chunk and concatenate the results. Deleting by ID first
 * loads the matching entities through the ID lookup, then passes them to BulkDelete. One shared
 * instance is reached through Current.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Extensions;
using lanneno.SQL;
using SQLHelpers = lanneno.SQL.SQLHelpers;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Risikomanagement
{
    public class RisikoBewertungAbnahmestelleRepository : IRisikoBewertungRepository<RisikoBewertungAbnahmestelle>
    {
        /// <summary>
        /// Created on the first read of Current and reused for every later call; the private
        /// constructor leaves Current as the only way to get an instance.
        /// </summary>
        private static RisikoBewertungAbnahmestelleRepository instance;

        private RisikoBewertungAbnahmestelleRepository() { }

        public static RisikoBewertungAbnahmestelleRepository Current
        {
            get { return instance ?? (instance = new RisikoBewertungAbnahmestelleRepository()); }
        }

        public List<RisikoBewertungAbnahmestelle> Get()
        {
            return SqlAccessor.GetList<RisikoBewertungAbnahmestelle>("SELECT * FROM lanneno_RisikoBewertungAbnahmestelle");
        }

        /// <summary>
        /// gueltigBedingung is appended verbatim after AND, so the caller must pass a complete SQL
        /// boolean expression over this table's columns; id is matched against
        /// ZugehoerigeAbnahmestelleID.
        /// </summary>
        public List<RisikoBewertungAbnahmestelle> GetBewertungImZeitraum(long id, string gueltigBedingung)
        {
            return SqlAccessor.GetList<RisikoBewertungAbnahmestelle>(
                string.Format("SELECT * FROM lanneno_RisikoBewertungAbnahmestelle WHERE lanneno_RisikoBewertungAbnahmestelle.ZugehoerigeAbnahmestelleID = {0} AND {1}", id, gueltigBedingung));
        }

        /// <summary>
        /// Returns the same object it was given, after SqlAccessor.Insert has run on it.
        /// </summary>
        public RisikoBewertungAbnahmestelle Insert(RisikoBewertungAbnahmestelle risikoBewertung)
        {
            SqlAccessor.Insert(risikoBewertung);

            return risikoBewertung;
        }

        public RisikoBewertungAbnahmestelle Update(RisikoBewertungAbnahmestelle risikoBewertung)
        {
            SqlAccessor.Update(risikoBewertung);

            return risikoBewertung;
        }

        /// <summary>
        /// A null or empty ID list returns an empty list without touching the database. For 12000
        /// IDs the loop runs three queries, for 5000, 5000 and 2000 IDs, and appends each result.
        /// </summary>
        public List<RisikoBewertungAbnahmestelle> Get(IEnumerable<int> geschaeftspartnerIDs)
        {
            var result = new List<RisikoBewertungAbnahmestelle>();

            if (geschaeftspartnerIDs == null || geschaeftspartnerIDs.Any() == false)
            {
                return result;
            }

            foreach (var partialGPList in geschaeftspartnerIDs.SplitList(5000))
            {
                // Keeps only assessments whose parent RisikoBewertung has AktuellerStatus = 1. The
                // parent must be joined to an Abnahmestelle whose Geschaeftspartner_ID shares at
                // least one bit with GeschaeftspartnerBitmaske, is active, has begun delivery and
                // is not deregistered as of now. A row comes back once per matching Abnahmestelle.
                // The chunk becomes the WHERE condition on rb.GeschaeftspartnerID through
                // CreateSplittedInList, with 1000 as its size argument.
                var query = "SELECT * FROM lanneno_RisikoBewertungAbnahmestelle" +
                            "  JOIN lanneno_RisikoBewertung rb ON(rb.ID = lanneno_RisikoBewertungAbnahmestelle.ZugehoerigeRisikoBewertungID)" +
                            "   AND rb.AktuellerStatus = 1" +
                            "  JOIN lanneno_Abnahmestelle ON (lanneno_Abnahmestelle.Geschaeftspartner_ID & rb.GeschaeftspartnerBitmaske > 0 AND lanneno_Abnahmestelle.IstAktiv = 1 AND (lanneno_Abnahmestelle.Lieferbeginn IS NULL OR lanneno_Abnahmestelle.Lieferbeginn <= GETDATE()) AND (lanneno_Abnahmestelle.AbgemeldetAm IS NULL OR lanneno_Abnahmestelle.AbgemeldetAm > GETDATE()))" +
                            "  WHERE " + SQLHelpers.clsSQLGen.CreateSplittedInList(partialGPList, "rb.GeschaeftspartnerID", 1000, false, false);

                result.AddRange(SqlAccessor.GetList<RisikoBewertungAbnahmestelle>(query));
            }

            return result;
        }

        /// <summary>
        /// Only null returns early; an empty list is not checked here and goes on to SplitList.
        /// </summary>
        public List<RisikoBewertungAbnahmestelle> GetByRisikoBewertungAbnahmestellenID(IEnumerable<long> bewertungenAbnahmestellenIds)
        {
            var result = new List<RisikoBewertungAbnahmestelle>();

            if (bewertungenAbnahmestellenIds == null)
            {
                return result;
            }

            foreach (var partialAbnahmestellenList in bewertungenAbnahmestellenIds.SplitList(5000))
            {
                var query = "SELECT * FROM lanneno_RisikoBewertungAbnahmestelle" +
                            "  WHERE " + SQLHelpers.clsSQLGen.CreateSplittedInList(partialAbnahmestellenList, "lanneno_RisikoBewertungAbnahmestelle.ID", 1000, false, false);

                result.AddRange(SqlAccessor.GetList<RisikoBewertungAbnahmestelle>(query));
            }

            return result;
        }

        /// <summary>
        /// The parameter is matched against ZugehoerigeRisikoBewertungID, so this returns all
        /// Abnahmestelle assessments belonging to one parent assessment.
        /// </summary>
        public List<RisikoBewertungAbnahmestelle> Get(long risikoBewertungGeschaeftspartnerID)
        {
            return SqlAccessor.GetList<RisikoBewertungAbnahmestelle>(string.Format("SELECT * FROM lanneno_RisikoBewertungAbnahmestelle WHERE lanneno_RisikoBewertungAbnahmestelle.ZugehoerigeRisikoBewertungID = {0}", risikoBewertungGeschaeftspartnerID));
        }

        /// <summary>
        /// BulkDelete works on entities, so the rows are loaded by ID first; IDs with no row are
        /// simply absent from that list.
        /// </summary>
        public void RisikoBewertungAbnahmestellenLoeschen(IEnumerable<long> bewertungenAbnahmestellenIds)
        {
            var risikoBewertungAbnahmestelle = GetByRisikoBewertungAbnahmestellenID(bewertungenAbnahmestellenIds);

            SqlAccessor.BulkDelete(risikoBewertungAbnahmestelle);
        }

        /// <summary>
        /// Returns true when at least one assessment row refers to any of the given
        /// GeschaeftspartnerZuAbnahmestelle IDs through ZugehoerigeAbnahmestelleID. Only a non-null
        /// empty collection returns false without a query; null is passed on to
        /// CreateSplittedInList.
        /// </summary>
        public bool RisikoBerechnungenVorhanden(ICollection<int> geschaeftspartnerZuAbnahmestelleIDs)
        {
            if (geschaeftspartnerZuAbnahmestelleIDs != null && geschaeftspartnerZuAbnahmestelleIDs.Count == 0)
            {
                return false;
            }

            var geschaeftspartnerZuAbnahmestelleIDList = SQLHelpers.clsSQLGen.CreateSplittedInList(geschaeftspartnerZuAbnahmestelleIDs, "lanneno_GeschaeftspartnerZuAbnahmestelle.ID", 1000, false, false);

            return SqlAccessor.GetValue<int>("SELECT DISTINCT COUNT(lanneno_RisikoBewertungAbnahmestelle.ID) FROM lanneno_GeschaeftspartnerZuAbnahmestelle " +
                                  "JOIN lanneno_RisikoBewertungAbnahmestelle ON lanneno_RisikoBewertungAbnahmestelle.ZugehoerigeAbnahmestelleID = lanneno_GeschaeftspartnerZuAbnahmestelle.ID " +
                                  "WHERE " + geschaeftspartnerZuAbnahmestelleIDList) > 0;
        }
    }
}
