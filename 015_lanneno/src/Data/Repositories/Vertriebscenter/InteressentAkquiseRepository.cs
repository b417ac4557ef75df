using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.enums;
using lanneno.enums.Vertriebscenter;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Vertriebscenter
{
    /// <summary>
    /// Lazily created singleton for prospect acquisition records per company and product.
    /// </summary>
    public class InteressentAkquiseRepository
    {
        // Singleton Instance
        private static InteressentAkquiseRepository instance;

        /// <summary>
        /// Ctor
        /// </summary>
        private InteressentAkquiseRepository()
        {}

        /// <summary>
        /// Get singleot instance.
        /// </summary>
        public static InteressentAkquiseRepository Current
        {
            get { return instance ?? (instance = new InteressentAkquiseRepository()); }
        }

        public void Delete(long firmenId, int produkt)
        {
            // Writes to InteressentAkquise, while every read uses InteressentenAkquise.
            SqlAccessor.Execute(string.Format(@"DELETE FROM InteressentAkquise WHERE FirmenID = {0} AND ProduktID = {1}", firmenId, produkt));

        }

        public InteressentenAkquise Get(long firmenId, int produkt)
        {
            // Expects at most one record per company and product.
            return SqlAccessor.GetEntity<InteressentenAkquise>(String.Format(@" InteressentenAkquise WITH (NOLOCK) 
                                         WHERE [FirmenId] = {0} AND [ProduktID] = {1} ", firmenId, produkt));
        }

        /// <summary>
        /// Holt sich die InteressentenAquise als List mit der FirmenId == firmenId und das Gültigkeitsdatum nach heute
        /// </summary>
        /// <param name="firmenId"></param>
        /// <returns></returns>
        public List<InteressentenAkquise> GetAktuelleAkquisen(long firmenId)
        {

            // Keeps records whose GueltigBis is today or later, comparing by date only, so one
            // that ends today still counts.
            return SqlAccessor.GetList<InteressentenAkquise>(String.Format(@" InteressentenAkquise WITH (NOLOCK) 
                                         WHERE [FirmenId] = {0} AND [GueltigBis] >= CAST(GETDATE() AS DATE) ", firmenId));
        }

        /// <summary>
        /// Holt sich die InteressentenAquise als List mit der FirmenId == firmenId
        /// </summary>
        /// <param name="firmenId"></param>
        /// <returns></returns>
        public List<InteressentenAkquise> Get(long firmenId)
        {

            return SqlAccessor.GetList<InteressentenAkquise>(String.Format(@" InteressentenAkquise WITH (NOLOCK) 
                                         WHERE [FirmenId] = {0}", firmenId));
        }

        /// <summary>
        /// Holt sich Die Anzahl der Interessenten für das Folleder
        /// </summary>
        /// <param name="produkt"></param>
        /// <param name="wahrscheinlichkeitBezeichnung"></param>
        /// <param name="firmenIds"></param>
        /// <returns></returns>
        public int GetAnzahlInteressenten(enumProduct produkt, string wahrscheinlichkeitBezeichnung, IEnumerable<long> firmenIds)
        {
            // Returns early because an empty firmenIds would produce "IN ()", which is invalid SQL. ProduktWahl yields
            // "1,2"-style lists for Strom_Gas, so the product IDs are placed in an IN list.
            if (!firmenIds.Any())
            {
                return 0;
            }
            var query = @"SELECT COUNT(id) FROM[dbo].[InteressentenAkquise] WITH (NOLOCK) WHERE FirmenId IN (" +
                        string.Join(",", firmenIds) +
                        @")
                      AND ProduktId IN (" + VertriebscenterAuswahl.ProduktWahl(produkt) + @")
                      AND Wahrscheinlichkeit = '" + wahrscheinlichkeitBezeichnung?.Replace("'", "''") + @"'";

            return SqlAccessor.GetValue<int>(query);
        }

        /// <summary>
        /// Holt sich die Summe der Abnahmestellen für das Folleder
        /// </summary>
        /// <param name="produkt"></param>
        /// <param name="wahrscheinlichkeitBezeichnung"></param>
        /// <param name="firmenIds"></param>
        /// <returns></returns>
        public int GetSummeAbnahmestellen(enumProduct produkt, string wahrscheinlichkeitBezeichnung, List<long> firmenIds)
        {
            // SUM over no matching rows returns NULL, not 0.
            if (!firmenIds.Any())
            {
                return 0;
            }
            var query = @"SELECT SUM(Abnahmestelle) FROM[dbo].[InteressentenAkquise] WITH (NOLOCK) WHERE FirmenId IN (" +
                        string.Join(",", firmenIds) +
                        @")
                      AND ProduktId IN (" + VertriebscenterAuswahl.ProduktWahl(produkt) + @")
                      AND Wahrscheinlichkeit = '" + wahrscheinlichkeitBezeichnung?.Replace("'", "''") + @"'";

            return SqlAccessor.GetValue<int>(query);
        }


        /// <summary>
        /// Get the auquisItems for all companyIds subbmited in the firmenIds List and all produktIds with were interessent.
        /// </summary>
        /// <param name="produkt"></param>
        /// <param name="firmenIds"></param>
        /// <returns></returns>
        public  List<InteressentenAkquise> Get(int produkt, List<long> firmenIds)
        {
            // Returns early because an empty IN list would be invalid SQL.
            if (!firmenIds.Any())
            {
                return new List<InteressentenAkquise>();
            }
            // Keeps rows with a positive Abnahmestelle, and also rows with zero when the product's
            // unit number equals the product ID itself.
            return SqlAccessor.GetList<InteressentenAkquise>(string.Format(@" InteressentenAkquise WITH (NOLOCK)
                                                                       WHERE [FirmenId] IN ({1})
                                                                       AND (Abnahmestelle > 0 OR ({0} = {2} AND Abnahmestelle = 0)) ", 
                                                                       (int)VertriebscenterAuswahl.GetEinheit((enumProduct)produkt), string.Join(",", firmenIds), produkt));
        }

        public DataTable GetVorhandeneProdukteProFirma(ICollection<long> firmenIDs)
        {
            // An empty collection gives null instead of an empty table; a null collection goes on
            // to the query.
            if ((firmenIDs != null) && (firmenIDs.Count == 0)) return null;
            // Counts records for each product and product GUID across the given companies; the ID
            // list is split in chunks of 1000.
            var retVal = $@"select ProduktID, ProduktGUID, COUNT(ProduktGUID) from InteressentenAkquise 
                            WHERE firmenID in ({clsSQLGen.CreateSplittedInList(firmenIDs, ",", 1000)})
                            group by ProduktID, ProduktGUID";
            return SqlAccessor.GetDataTable(retVal);
        }
    }
}
