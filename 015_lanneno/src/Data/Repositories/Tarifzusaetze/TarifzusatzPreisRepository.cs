/*
 * Reads, checks and saves price rows for tariff add-ons, each with a TarifzusatzID, a Preis and a
 * validity range from GueltigVon to GueltigBis. Dates become SQL literals through
 * clsConvertor.SqlDateFromParts and are appended to WHERE fragments for SqlAccessor. GetExcept,
 * GetBetweenDates, TarifzusatzPreisKombinationVorhanden and GetLetztenAktivenPreis all exclude the
 * row's own TarifzusatzPreisID. Because of that they give the same answer for a price that is
 * already stored as for a new one.
 */
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Tarifzusaetze
{
    public class TarifzusatzPreisRepository : ITarifzusatzPreisRepository
    {
        private TarifzusatzPreisRepository()
        {
        }

        private static TarifzusatzPreisRepository _Current;
        public static TarifzusatzPreisRepository Current
        {
            get { return _Current ?? (_Current = new TarifzusatzPreisRepository()); }
        }

        public List<TarifzusatzPreis> GetAktuellePreise()
        {
            // A price is current when today lies inside its range, and both bounds are inclusive.
            string sql = "WHERE GueltigVon <= " +
                         clsConvertor.SqlDateFromParts(DateTime.Now) +
                         "AND GueltigBis >= " +
                         clsConvertor.SqlDateFromParts(DateTime.Now);
            
            return SqlAccessor.GetList<TarifzusatzPreis>(sql);
        }

        public List<TarifzusatzPreis> GetAktuellePreise(IEnumerable<int> tarifzusatzIDs)
        {
            // An empty ID list throws instead of returning an empty result.
            if (!tarifzusatzIDs.Any())
                throw new InvalidOperationException("Keine TarifzusatzIDs angegeben!");

            string sql = "WHERE GueltigVon <= " + clsConvertor.SqlDateFromParts(DateTime.Now) +
                         " AND GueltigBis >= " + clsConvertor.SqlDateFromParts(DateTime.Now) +
                         " AND TarifzusatzID IN (" + string.Join(",", tarifzusatzIDs) + ")";

            return SqlAccessor.GetList<TarifzusatzPreis>(sql);
        }

        public List<TarifzusatzPreis> Get()
        {
            // Ordered by add-on and then by start date, so the prices of one add-on are listed in
            // time order.
            return SqlAccessor.GetList<TarifzusatzPreis>(" order by TarifzusatzID, GueltigVon");
        }

        public List<TarifzusatzPreis> GetExcept(TarifzusatzPreis tarifzusatzPreis)
        {
            // Returns all other prices of the same add-on.
            return SqlAccessor.GetList<TarifzusatzPreis>(string.Format(@"
                WHERE TarifzusatzID = {0}
                  AND TarifzusatzPreisID <> {1}
            ", tarifzusatzPreis.TarifzusatzID, tarifzusatzPreis.TarifzusatzPreisID));
        }

        public List<TarifzusatzPreis> GetBetweenDates(TarifzusatzPreis tarifzusatzPreis)
        {
            // The first two conditions catch a stored range that contains the new start or the new
            // end. The third catches a stored range that lies fully inside the new one. For a new
            // range from day 10 to day 20: a stored range from day 1 to day 12 matches the first
            // condition, and one from day 12 to day 15 matches the third.
            return SqlAccessor.GetList<TarifzusatzPreis>(string.Format(@"
                WHERE TarifzusatzID = {0}
                  AND TarifzusatzPreisID <> {1}
                  AND (
                          ({2} >= GueltigVon AND {2} <= GueltigBis)
                      OR
                          ({3} >= GueltigVon AND {3} <= GueltigBis)
                      OR
                          ({2} <= GueltigVon AND {3} >= GueltigBis)
                  )
            ", new object[] {
                tarifzusatzPreis.TarifzusatzID,
                tarifzusatzPreis.TarifzusatzPreisID,
                clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigVon),
                clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigBis),
                clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigVon),
                clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigBis),
                clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigVon),
                clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigBis)
            }));
        }

        public bool TarifzusatzPreisKombinationVorhanden(TarifzusatzPreis tarifzusatzPreis)
        {
            // Counts other prices of the same add-on with the same Preis and the same start day,
            // and returns true if there is at least one. CONVERT(DATE, ...) drops the time part,
            // so two starts on the same day count as equal.
            return SqlAccessor.GetValue<int>(string.Format(@"
                    SELECT COUNT(*) FROM TarifzusatzPreis 
                    WHERE TarifzusatzID = {0}
                    AND Preis = {1}
                    AND CONVERT(DATE, GueltigVon) = CONVERT(DATE, {2})
                    AND TarifzusatzPreisID != {3}",
                new object[] {
                    tarifzusatzPreis.TarifzusatzID,
                    clsSQLGen.CreateSqlValue(tarifzusatzPreis.Preis),
                    clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigVon),
                    tarifzusatzPreis.TarifzusatzPreisID
                })) > 0;
        }

        public void Save(TarifzusatzPreis tarifzusatzPreis)
        {
            SqlAccessor.Save(tarifzusatzPreis);
        }

        /// <summary>
        /// Lader den TarifzusatzPreis mit dem jüngsten GültigeVon-Datum,
        /// das aber noch vor dem GültigVon-Datum des angegebenen TarifzusatzPreises liegt.
        /// </summary>
        /// <param name="tarifzusatzPreis">Der Preis, für den der passende alte Preis gesucht wird.</param>
        /// <returns>Der Alte Preis. Sollte kein alter Preis vorhanden sein NULL</returns>
        public TarifzusatzPreis GetLetztenAktivenPreis(TarifzusatzPreis tarifzusatzPreis)
        {
            // The predecessor is found by an exact end date one day before the new GueltigVon. A
            // price starting on day 10 finds the row ending on day 9, and a gap of even one day
            // finds nothing.
            return SqlAccessor.GetEntity<TarifzusatzPreis>(string.Format(@"
                WHERE GueltigBis = DATEADD(day, -1, {0})
                  AND TarifzusatzID = {1}
                  AND TarifzusatzPreisID <> {2}
            ", clsConvertor.SqlDateFromParts(tarifzusatzPreis.GueltigVon), tarifzusatzPreis.TarifzusatzID, tarifzusatzPreis.TarifzusatzPreisID));
        }

        public TableSchema GetTableSchema()
        {
            // The table name comes from the TarifzusatzPreis type mapping.
            return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(TarifzusatzPreis)));
        }
    }
}
