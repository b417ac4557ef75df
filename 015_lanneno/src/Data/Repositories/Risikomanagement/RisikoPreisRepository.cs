/*
 * Reads and writes rows of Admin.RisikoPreis in the same way as the category repository does: SQL
 * text is built with string.Format and run through SqlAccessor. A price row is identified by
 * ProduktID, KundenTypID and ProfilID, and it carries a consumption range
 * VerbrauchVon–VerbrauchBis, a PreisNetto and a validity period. The consumption bounds are longs
 * and are written into the SQL as plain numbers, while dates and the price go through the
 * converter helpers. Most checks take separate arguments, not a filter object, and they exclude
 * the row whose key the caller passes in, so an edited price does not collide with itself.
 */
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement.Filter;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Risikomanagement
{
    /// <summary>
    /// Has no instance fields, so Current and any new instance behave the same.
    /// </summary>
    public class RisikoPreisRepository : IRisikoKonfigurationRepository<RisikoPreis>
    {
        private static RisikoPreisRepository _current;

        public RisikoPreisRepository()
        {
        }

        public static RisikoPreisRepository Current
        {
            // The instance is created on the first read of Current and returned again on every
            // later read.
            get { return _current ?? (_current = new RisikoPreisRepository()); }
        }

        public List<RisikoPreis> Get()
        {
            // Returns rows whose validity ends today or later; the row with key -1 is left out
            // here and in GetHistory.
            string query = @"SELECT * FROM Admin.RisikoPreis WHERE GueltigBis >= " + clsConvertor.SqlDateFromParts(DateTime.Now) + @" AND RisikoPreisID <> -1";

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        public List<RisikoPreis> GetHistory()
        {
            // The counterpart of Get for rows that have a GueltigBis value: only those whose
            // validity ended before today.
            string query = @"SELECT * FROM Admin.RisikoPreis WHERE GueltigBis < " + clsConvertor.SqlDateFromParts(DateTime.Now) + @" AND RisikoPreisID <> -1";

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        public List<RisikoPreis> GetByInaktiv(bool inaktiv)
        {
            // The bool becomes 1 or 0 so that it can be compared with the Inaktiv column; expired
            // and future rows are included.
            int inaktivFilter = inaktiv ? 1 : 0;

            // inaktivFilter restricts the rows to those whose Inaktiv flag matches the argument.
            string query = string.Format(@"SELECT * FROM Admin.RisikoPreis WHERE Inaktiv = {0}", inaktivFilter);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Counts rows that equal every given field, including PreisNetto, so the same range with a
        /// different net price is not a duplicate. The row with primaryKey is excluded so that an
        /// edited price does not count itself. Returns true when at least one other row exists.
        /// </summary>
        public bool CheckIfExists(int produktID, int kundenTypID, int profilID,
            long verbrauchVon, long verbrauchBis, decimal preisNetto,
            DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        {
            string query = string.Format(@"
            SELECT
	            COUNT(*)
            FROM
	            Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND VerbrauchVon = {3}
            AND VerbrauchBis = {4}
            AND GueltigVon = {5}
            AND GueltigBis = {6}
            AND PreisNetto = {7}
            AND RisikoPreisID <> {8}",
            produktID,
            kundenTypID,
            profilID,
            verbrauchVon,
            verbrauchBis,
            clsConvertor.SqlDateFromParts(gueltigVon),
            clsConvertor.SqlDateFromParts(gueltigBis),
            clsSQLGen.CreateSqlValue(preisNetto),
            primaryKey
            );

            return SqlAccessor.GetValue<int>(query) > 0;
        }

        /// <summary>
        /// Returns the same instance that was passed in, after SqlAccessor.Update has been called
        /// with it; Insert works the same way.
        /// </summary>
        public RisikoPreis Update(RisikoPreis preis)
        {
            SqlAccessor.Update(preis);

            return preis;
        }

        public RisikoPreis Insert(RisikoPreis preis)
        {
            SqlAccessor.Insert(preis);

            return preis;
        }

        public List<RisikoPreis> GetVorhandeneGueltigeDatensaetze(RisikoPreis risikoPreis, DateTime gueltigVon, DateTime gueltigBis)
        {
            // Finds other rows with the same product, customer type and profile that start on
            // gueltigVon or end on gueltigBis, with the newest start first.
            string query = string.Format(@"
            SELECT
                RisikoPreis.* 
            FROM
                Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND (GueltigVon = {3} OR GueltigBis = {4})
            AND RisikoPreisID <> {5}
            ORDER BY GueltigVon DESC",
            risikoPreis.ProduktID,
            risikoPreis.KundenTypID,
            risikoPreis.ProfilID,
            clsConvertor.SqlDateFromParts(gueltigVon),
            clsConvertor.SqlDateFromParts(gueltigBis),
            risikoPreis.RisikoPreisID);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Looks for the directly preceding price: rows of the same product, type and profile whose
        /// consumption range contains this price's VerbrauchVon or VerbrauchBis and whose validity
        /// ends one day before its GueltigVon. Example: a GueltigVon on day 15 matches rows ending
        /// on day 14. Only VerbrauchVon is selected.
        /// </summary>
        public List<RisikoPreis> GetVorherigeAngrenzendePreise(RisikoPreis risikoPreis)
        {
            string query = string.Format(@"
            SELECT
	            VerbrauchVon
            FROM
	            Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND ({3} BETWEEN VerbrauchVon AND VerbrauchBis
                OR {4} BETWEEN VerbrauchVon AND VerbrauchBis)
            AND GueltigBis = {7}
            AND RisikoPreisID <> {8}",
            risikoPreis.ProduktID,
            risikoPreis.KundenTypID,
            risikoPreis.ProfilID,
            risikoPreis.VerbrauchVon,
            risikoPreis.VerbrauchBis,
            risikoPreis.VerbrauchVon,
            risikoPreis.VerbrauchBis,
            clsConvertor.SqlDateFromParts(risikoPreis.GueltigVon.AddDays(-1.0)),
            risikoPreis.RisikoPreisID);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Returns rows of the same product, type and profile whose consumption range encloses this
        /// price's range and whose validity has not ended before its GueltigVon. Only VerbrauchVon
        /// is selected.
        /// </summary>
        public List<RisikoPreis> GetVorherigePreise(RisikoPreis risikoPreis)
        {
            string query = string.Format(@"
            SELECT
	            VerbrauchVon
            FROM
	            Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND (
                    (
                        {3} >= VerbrauchVon AND {4} <= VerbrauchBis
                    ) OR (
			            {5} >= VerbrauchVon AND {6} <= VerbrauchBis
                    )
                )
            AND GueltigBis >= {7}
            AND RisikoPreisID <> {8}",
            risikoPreis.ProduktID,
            risikoPreis.KundenTypID,
            risikoPreis.ProfilID,
            risikoPreis.VerbrauchVon,
            risikoPreis.VerbrauchBis,
            risikoPreis.VerbrauchVon,
            risikoPreis.VerbrauchBis,
            clsConvertor.SqlDateFromParts(risikoPreis.GueltigVon),
            risikoPreis.RisikoPreisID);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Returns other rows of the same product, type and profile that start on gueltigVon and
        /// whose VerbrauchVon is below verbrauchBis. Example: with verbrauchBis 5000, a row
        /// starting at 3000 matches and a row starting at 5000 does not. Only VerbrauchVon is
        /// selected.
        /// </summary>
        public List<RisikoPreis> GetNachfolgendePreise(int produktID, int kundenTypID, int profilID,
            long verbrauchVon, long verbrauchBis, DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        {
            string query = string.Format(@"
            SELECT
	            VerbrauchVon
            FROM
	            Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND VerbrauchVon < {4}
            AND GueltigVon = {5}
            AND RisikoPreisID <> {7}",
             produktID,
             kundenTypID,
             profilID,
             verbrauchVon,
             verbrauchBis,
             clsConvertor.SqlDateFromParts(gueltigVon),
             clsConvertor.SqlDateFromParts(gueltigBis),
             primaryKey);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Returns rows with exactly the same validity period whose consumption range either
        /// contains the given range or lies inside it. Example: against an existing 1000–2000, a
        /// range of 1200–1800 matches the first branch and 500–2500 matches the third.
        /// </summary>
        public List<RisikoPreis> UeberschneidungenVerbrauchErmitteln(int produktID, int kundenTypID, int profilID, 
            long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        {
            string query = string.Format(@"
            SELECT
	            RisikoPreisID,
                VerbrauchVon,
                VerbrauchBis
            FROM
	            Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND (
                    (
                        {3} >= VerbrauchVon AND {4} <= VerbrauchBis
                    ) OR (
			            {5} >= VerbrauchVon AND {6} <= VerbrauchBis
                    ) OR (
			            {7} <= VerbrauchVon AND {8} >= VerbrauchBis
                    )
                )
            AND GueltigVon = {9}
            AND GueltigBis = {10}
            AND RisikoPreisID <> {11}",
            produktID,
            kundenTypID,
            profilID,
            verbrauchVon,
            verbrauchBis,
            verbrauchVon,
            verbrauchBis,
            verbrauchVon,
            verbrauchBis,
            clsConvertor.SqlDateFromParts(gueltigVon),
            clsConvertor.SqlDateFromParts(gueltigBis),
            primaryKey);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Returns rows of the same product, type and profile that overlap in consumption and in
        /// period at once. The second amount branch also catches a range that encloses the row.
        /// Example: with 500–2500 against 1000–2000, 500 &lt;= 1000 and 2500 &gt;= 1000 holds. The
        /// date branches test whether either given date falls inside the row's period, or whether
        /// the given period spans the row's start or end.
        /// </summary>
        public List<RisikoPreis> UeberschneidungenZeitraumErmitteln(int produktID, int kundenTypID, int profilID,
            long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        {
            string query = string.Format(@"
            SELECT
	            RisikoPreisID,
                GueltigVon,
                GueltigBis
            FROM
	            Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND (
                    (
                        {3} >= VerbrauchVon AND {4} <= VerbrauchBis
                    ) OR (
                        {3} <= VerbrauchVon AND {4} >= VerbrauchVon
                    ) OR (
                        {4} >= VerbrauchBis AND {3} <= VerbrauchBis
                    )
            )
            AND (
                    (
                        {5} BETWEEN GueltigVon AND GueltigBis
                    ) OR (
                        {6} BETWEEN GueltigVon AND GueltigBis
                    ) OR (
                        {7} <= GueltigVon AND {8} >= GueltigVon
                    ) OR (
                        {9} <= GueltigBis AND {10} >= GueltigBis
                    )
            )
            AND RisikoPreisID <> {11}",
             produktID,
             kundenTypID,
             profilID,
             verbrauchVon,
             verbrauchBis,
             clsConvertor.SqlDateFromParts(gueltigVon),
             clsConvertor.SqlDateFromParts(gueltigBis),
             clsConvertor.SqlDateFromParts(gueltigVon),
             clsConvertor.SqlDateFromParts(gueltigBis),
             clsConvertor.SqlDateFromParts(gueltigVon),
             clsConvertor.SqlDateFromParts(gueltigBis),
             primaryKey);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Returns other rows with the same product, type, profile and exact consumption range that
        /// start on the same day as the given price.
        /// </summary>
        public List<RisikoPreis> GetWhereGueltigVonIsEqual(RisikoPreis risikoPreis)
        {
            string query = string.Format(@"
            SELECT
	            *
            FROM
	            Admin.RisikoPreis
            WHERE
                ProduktID = {0}
            AND KundenTypID = {1}
            AND ProfilID = {2}
            AND VerbrauchVon = {3}
            AND VerbrauchBis = {4}
            AND GueltigVon = {5}
            AND RisikoPreisID <> {6}",
            risikoPreis.ProduktID,
            risikoPreis.KundenTypID,
            risikoPreis.ProfilID,
            risikoPreis.VerbrauchVon,
            risikoPreis.VerbrauchBis,
            clsConvertor.SqlDateFromParts(risikoPreis.GueltigVon),
            risikoPreis.RisikoPreisID);

            return SqlAccessor.GetList<RisikoPreis>(query);
        }

        /// <summary>
        /// Builds three two-value lists and passes them to the GetAllCombinations extension in the
        /// order strom, aktiv, neukunde; no database access happens.
        /// </summary>
        public IEnumerable<IEnumerable<int>> KombinationenRisikoPreise()
        {
            List<int> strom = new List<int> { 1, 2 };
            List<int> aktiv = new List<int> { 1, 2 };
            List<int> neukunde = new List<int> { 1, 2 };

            return new List<List<int>> { strom, aktiv, neukunde }.GetAllCombinations();
        }
    }
}
