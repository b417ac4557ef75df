/*
 * Reads and deletes menge_prognose rows through a lazily created single instance exposed as
 * Current. Lookups run either by Abnahmestelle and product, limited to forecasts that are still
 * valid, or by the FirstSale forecast and contract IDs. GetMengePrognoseIds returns the key
 * columns as a DataTable, and Delete removes rows by their id.
 */
using lanneno.Data.Entities.FirstSale.RechnungPrognose;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Repositories.FirstSale.RechnungPrognose
{
    /// <summary>
    /// Repository für MengePrognosen
    /// </summary>
    public class MengePrognoseRepository
    {
        /// <summary>
        /// Created on the first read of Current by ??=; the private constructor leaves Current as
        /// the only way to get an instance.
        /// </summary>
        private static MengePrognoseRepository _current;

        private MengePrognoseRepository() { }

        /// <summary>
        /// Gets the current instance
        /// </summary>
        public static MengePrognoseRepository Current => _current ??= new MengePrognoseRepository();

        /// <summary>
        /// Gets the entities by related AbnahmestellenID and product
        /// </summary>
        /// <param name="abnahmestellenID">The AbnahmestellenID</param>
        /// <param name="produkt">The produkt to compare</param>
        /// <returns>the specific entities</returns>
        public List<MengePrognose> Get(long abnahmestellenID,enumProduct produkt)
        {
            // Keeps forecasts whose gueltig_bis_date is today's date or later, casts the product
            // enum to its integer id, and excludes the four listed LoadProfile_id values.
            return SqlAccessor.GetList<MengePrognose>(string.Format(@"SELECT mp.* FROM Menge_Prognose mp where mp.Abnahmestelle_Id = {0} and mp.gueltig_bis_date >= {1} and produkt_id={2}  and LoadProfile_id NOT IN (634501, 634502, 634513, 634514)", abnahmestellenID, clsConvertor.SqlDateFromParts(System.DateTime.Now), (int)produkt));
        }

        /// <summary>
        /// Gets a Entity by related ID
        /// </summary>
        /// <param name="idAbsatzprognoseFirstSale">The Id</param>
        /// <returns>the specific entity</returns>
        public MengePrognose Get(int idAbsatzprognoseFirstSale, int vertragsIdFirstSale)
        {
            return SqlAccessor.GetEntity<MengePrognose>(string.Format(
@"SELECT
  *
FROM
  menge_prognose
WHERE
    id_absatzprognose_firstsale = {0}
AND vertrags_id_firstsale = {1}", idAbsatzprognoseFirstSale, vertragsIdFirstSale));
        }

        /// <summary>
        /// Get all MengePrognoseIds.
        /// </summary>
        /// <returns>MengePrognoseIds</returns>
        public DataTable GetMengePrognoseIds()
        {
            string sql = 
@"SELECT
  Id,
  id_absatzprognose_firstsale AS IdAbsatzprognoseFirstSale,
  vertrags_id_firstsale AS VertragsIdFirstSale,
  gueltig_von_date AS GueltigVonDate
FROM
  menge_prognose;";
            return SqlAccessor.GetDataTable(sql);
        }

        public void Delete(List<long> entfernen)
        {
            // An empty list returns at once, because it would otherwise produce the invalid clause
            // IN ().
            if (entfernen.Any() == false) return;

            // The IDs are joined with commas, so 3 and 9 give M.id IN (3,9); deleting from the CTE
            // removes the underlying menge_prognose rows.
            string sql =
$@"
WITH T
AS
(SELECT
    id
  FROM menge_prognose M
  WHERE M.id IN ({string.Join(",", entfernen)}))
DELETE
FROM T
";

            SqlAccessor.Execute(sql);
        }
    }
}
