/*
 * Queries and deletes SonderkonditionKundeASZuordnung rows, each of which ties a
 * SonderkonditionKunde to an AbnahmestellenID. Lookups run by firm (optionally filtered by
 * status), by SonderkonditionKunde, by a single ID, or by a large ID set. The large-set lookup is
 * split into batches and the results are merged into one list.
 */
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.enums.AS;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.SonderkonditionKunde
{
    public class SonderkonditionKundeASZuordnungRepository
    {
        private static SonderkonditionKundeASZuordnungRepository _current;
        public static SonderkonditionKundeASZuordnungRepository Current => _current
            ?? (_current = new SonderkonditionKundeASZuordnungRepository());

        private SonderkonditionKundeASZuordnungRepository()
        {
        }

        /// <summary>
        /// The firm's assigned IDs come from two branches. One covers assignments whose ID is an
        /// Abnahmestelle; the other covers assignments whose ID is an Abnahmeadresse, mapped to its
        /// AbnahmestelleID. UNION merges both and removes duplicate IDs.
        /// </summary>
        public List<long> GetASIDsMitSonderkonditionsZuordnung(long idFirma, IEnumerable<AbnahmestellenStatus> asStatus = null)
        {
            var inDefinition = "";
            if (asStatus != null)
            {
                // Status is taken from the validator view, or from AbnahmestellePartitions where
                // that is NULL. The enum values are passed as ints, and the same condition text is
                // appended to both WHERE clauses.
                inDefinition = clsSQLGen.GetInCondition(new[] { "ISNULL(vall.Status, par.Status)" }, asStatus.Select(x => (int)x), "AND");
            }

            // In the first branch vall is LEFT JOINed, so IDs without a validator row still appear
            // and fall back to par.Status. The second branch uses inner joins throughout.
            return SqlAccessor.GetList<long>($@"
SELECT sk.AbnahmestellenID FROM SonderkonditionKundeASZuordnung sk
LEFT JOIN AbnahmestelleValidatorListe_v vall ON sk.AbnahmestellenID = vall.IDAbnahmestelle
JOIN SonderkonditionKunde skk ON sk.SonderkonditionKundeID = skk.SonderkonditionKundeID
JOIN AbnahmestellePartitions par ON sk.AbnahmestellenID = par.IDAbnahmestelle
WHERE skk.IDFirma = {idFirma} {inDefinition}
UNION
SELECT ad.AbnahmestelleID FROM SonderkonditionKundeASZuordnung sk
JOIN AbnahmeadresseValidatorListe_v ad ON sk.AbnahmestellenID = ad.IDAbnahmeadresse
JOIN SonderkonditionKunde skk ON sk.SonderkonditionKundeID = skk.SonderkonditionKundeID
JOIN AbnahmestelleValidatorListe_v vall ON vall.IDAbnahmestelle = ad.AbnahmestelleID
JOIN AbnahmestellePartitions par ON ad.AbnahmestelleID = par.IDAbnahmestelle
WHERE skk.IDFirma = {idFirma} {inDefinition}");
        }

        public List<SonderkonditionKundeASZuordnung> GetASZuordnungen(int sonderkonditionKundeID)
        {
            return SqlAccessor.GetList<SonderkonditionKundeASZuordnung>($@"
SELECT * FROM SonderkonditionKundeASZuordnung
WHERE SonderkonditionKundeID = {sonderkonditionKundeID}
");
        }

        /// <summary>
        /// Looks up by AbnahmestellenID only, without regard to which SonderkonditionKunde the row
        /// belongs to.
        /// </summary>
        public SonderkonditionKundeASZuordnung GetASZuordnung(long asID)
        {
            return SqlAccessor.GetEntity<SonderkonditionKundeASZuordnung>($@"
SELECT * FROM SonderkonditionKundeASZuordnung
WHERE AbnahmestellenID = {asID}
");
        }

        /// <summary>
        /// Es können nur 5.000 Parameter in eine Query übergeben werden, deshalb die asIDs aufteilen.
        /// </summary>
        public List<SonderkonditionKundeASZuordnung> GetASZuordnung(IEnumerable<long> asIDs)
        {
            var returnList = new List<SonderkonditionKundeASZuordnung>();
            // Each chunk from SplitList(5000) is queried on its own and its rows are appended to
            // returnList. With no IDs, no query runs and an empty list is returned.
            foreach (var chunks in asIDs.SplitList(5000))
            {
                // The chunk becomes an IN condition on sk.AbnahmestellenID, with 1000 passed as
                // the split size. WHERE 1 = 1 gives the generated condition a fixed clause to
                // follow.
                string splittedInCondition = clsSQLGen.CreateSplittedInList(chunks, "sk.AbnahmestellenID", 1000, false, false);
                var sonderkonditionKundeASZuordnungen = SqlAccessor.GetList<SonderkonditionKundeASZuordnung>(@"
SELECT sk.* FROM SonderkonditionKundeASZuordnung sk
WHERE 1 = 1 " + splittedInCondition);
                returnList.AddRange(sonderkonditionKundeASZuordnungen);
            }

            return returnList;
        }

        public void Delete(List<SonderkonditionKundeASZuordnung> asZuordnungen)
        {
            // Removes the given assignment entities from the SonderkonditionKundeASZuordnung table
            // through SqlAccessor.
            SqlAccessor.Delete(asZuordnungen, "SonderkonditionKundeASZuordnung");
        }
    }
}
