/*
 * Reads and writes rows of Admin.RisikoKategorie. Each query is assembled as SQL text: amounts go
 * through clsSQLGen.CreateSqlValue, dates through clsConvertor.SqlDateFromParts, and SqlAccessor
 * runs the query and maps the rows back to entities. A row is described by KundenTypID,
 * BonitaetProduktID, an amount range RisikoBetragVon–RisikoBetragBis and a validity period
 * GueltigVon–GueltigBis. The queries find current or expired rows, exact duplicates, directly
 * preceding versions, and overlaps in amount or in period. Most of them leave out the row carrying
 * the caller's own key, so a record that is being edited never matches itself.
 */
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement.Filter;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Risikomanagement
{
    /// <summary>
    /// Has no instance fields, so the shared Current instance and any new instance behave the same.
    /// </summary>
    public class RisikoKategorieRepository : IRisikoKonfigurationRepository<RisikoKategorie>
    {
        private static RisikoKategorieRepository _current;

        public RisikoKategorieRepository()
        {
        }

        public static RisikoKategorieRepository Current
        {
            // The instance is created on the first read of Current and returned again on every
            // later read.
            get { return _current ?? (_current = new RisikoKategorieRepository()); }
        }

        /// <summary>
        /// Returns rows whose validity ends today or later, which covers current and future
        /// categories; the row with key -1 is left out here and in GetHistory.
        /// </summary>
        public List<RisikoKategorie> Get()
        {
            string query = @"SELECT * FROM Admin.RisikoKategorie WHERE GueltigBis >= " + clsConvertor.SqlDateFromParts(DateTime.Now) + @" AND RisikoKategorieID <> -1";

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// The counterpart of Get for rows that have a GueltigBis value: it returns only those
        /// whose validity ended before today.
        /// </summary>
        public List<RisikoKategorie> GetHistory()
        {
            string query = @"SELECT * FROM Admin.RisikoKategorie WHERE GueltigBis < " + clsConvertor.SqlDateFromParts(DateTime.Now) + @" AND RisikoKategorieID <> -1";

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        public List<RisikoKategorie> GetByInaktiv(bool inaktiv)
        {
            // The flag is compared as 1 or 0 in SQL; no date condition applies, so expired and
            // future rows are included.
            int inaktivFilter = inaktiv ? 1 : 0;

            string query = string.Format(@"SELECT 
                RisikoKategorie.*
            FROM
                Admin.RisikoKategorie
            WHERE
                Inaktiv = {0}", inaktivFilter);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// Counts rows that equal the filter in type, product, both amount bounds and both validity
        /// dates. The row whose key equals the filter's PrimaryKey is excluded, so an edited record
        /// is not counted as its own duplicate. Returns true when at least one other such row
        /// exists.
        /// </summary>
        public bool CheckIfExists(RisikoKategorieFilter risikoKategorieFilter)
        {
            string query = string.Format(@"
            SELECT
	            COUNT(*)
            FROM
	            Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND BonitaetProduktID = {1}
            AND RisikoBetragVon = {2}
            AND RisikoBetragBis = {3}
            AND GueltigVon = {4}
            AND GueltigBis = {5}
            AND RisikoKategorieID <> {6}",
            risikoKategorieFilter.KundenTypID,
            risikoKategorieFilter.BonitaetProduktID,
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragBis),
            clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigVon),
            clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigBis),
            risikoKategorieFilter.PrimaryKey
            );

            return SqlAccessor.GetValue<int>(query) > 0;
        }

        /// <summary>
        /// Returns the same instance that was passed in, after SqlAccessor.Update has been called
        /// with it; Insert works the same way.
        /// </summary>
        public RisikoKategorie Update(RisikoKategorie kategorie)
        {
            SqlAccessor.Update(kategorie);

            return kategorie;
        }

        public RisikoKategorie Insert(RisikoKategorie kategorie)
        {
            SqlAccessor.Insert(kategorie);

            return kategorie;
        }

        /// <summary>
        /// Finds other rows with the same KundenTypID and BonitaetProduktID that start on
        /// gueltigVon or end on gueltigBis, ordered newest start first.
        /// </summary>
        public List<RisikoKategorie> GetVorhandeneGueltigeDatensaetze(RisikoKategorie risikoKategorie, DateTime gueltigVon, DateTime gueltigBis)
        {
            string query = string.Format(@"
            SELECT
                RisikoKategorie.* 
            FROM
                Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND BonitaetProduktID = {1}
            AND (GueltigVon = {2} OR GueltigBis = {3})
            AND RisikoKategorieID <> {4}
            ORDER BY GueltigVon DESC",
            risikoKategorie.KundenTypID,
            risikoKategorie.BonitaetProduktID,
            clsConvertor.SqlDateFromParts(gueltigVon),
            clsConvertor.SqlDateFromParts(gueltigBis),
            risikoKategorie.RisikoKategorieID);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// Looks for the version directly before this one: rows of the same KundenTypID whose
        /// amount range contains this category's lower or upper bound and whose validity ends
        /// exactly one day before its GueltigVon. Example: a GueltigVon on day 15 matches rows
        /// whose GueltigBis is day 14. Only RisikoBetragVon is selected.
        /// </summary>
        public List<RisikoKategorie> GetVorherigeAngrenzendeKategorien(RisikoKategorie risikoKategorie)
        {
            string query = string.Format(@"
            SELECT
	            RisikoBetragVon 
            FROM
	            Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND ({1} BETWEEN RisikoBetragVon AND RisikoBetragBis
                OR {2} BETWEEN RisikoBetragVon AND RisikoBetragBis)
            AND GueltigBis = {5}
            AND RisikoKategorieID <> {6}",
            risikoKategorie.KundenTypID,
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragBis),
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragBis),
            clsConvertor.SqlDateFromParts(risikoKategorie.GueltigVon.AddDays(-1.0)),
            risikoKategorie.RisikoKategorieID);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// Returns rows of the same KundenTypID whose amount range encloses this category's range
        /// and whose validity has not ended before its GueltigVon. Only RisikoBetragVon is
        /// selected.
        /// </summary>
        public List<RisikoKategorie> GetVorherigeKategorien(RisikoKategorie risikoKategorie)
        {
            string query = string.Format(@"
            SELECT
	            RisikoBetragVon 
            FROM
	            Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND (
                    (
                        {1} >= RisikoBetragVon AND {2} <= RisikoBetragBis
                    ) OR (
			            {3} >= RisikoBetragVon AND {4} <= RisikoBetragBis
                    )
                )
            AND GueltigBis >= {5}
            AND RisikoKategorieID <> {6}",
            risikoKategorie.KundenTypID,
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragBis),
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragBis),
            clsConvertor.SqlDateFromParts(risikoKategorie.GueltigVon),
            risikoKategorie.RisikoKategorieID);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// Returns other rows of the same KundenTypID that start on the filter's GueltigVon and
        /// whose RisikoBetragVon is below the filter's BetragBis. Example: with BetragBis 500, a
        /// row starting at 300 matches and a row starting at 500 does not.
        /// </summary>
        public List<RisikoKategorie> GetNachfolgendeKategorien(RisikoKategorieFilter risikoKategorieFilter)
        {
            string query = string.Format(@"
            SELECT
	            RisikoBetragVon 
            FROM
	            Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND RisikoBetragVon < {2}
            AND GueltigVon = {3}
            AND RisikoKategorieID <> {4}",
             risikoKategorieFilter.KundenTypID,
             clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragVon),
             clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragBis),
             clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigVon),
             risikoKategorieFilter.PrimaryKey);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// Returns rows with exactly the same validity period whose amount range either contains
        /// the filter's range or lies inside it. Example: against an existing range of 100–200, a
        /// filter of 120–180 matches the first branch and a filter of 50–250 matches the last. Only
        /// the key and the two bounds are selected.
        /// </summary>
        public List<RisikoKategorie> UeberschneidungenVerbrauchErmitteln(
            RisikoKategorieFilter risikoKategorieFilter)
        {
            string query = string.Format(@"
            SELECT
	            RisikoKategorieID,
                RisikoBetragVon,
                RisikoBetragBis
            FROM
	            Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND (
                    (
                        {1} >= RisikoBetragVon AND {2} <= RisikoBetragBis
                    ) OR (
			            {3} >= RisikoBetragVon AND {4} <= RisikoBetragBis
                    ) OR (
			            {5} <= RisikoBetragVon AND {6} >= RisikoBetragBis
                    )
            )
            AND GueltigVon = {7}
            AND GueltigBis = {8}
            AND RisikoKategorieID <> {9}",
            risikoKategorieFilter.KundenTypID,
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragBis),
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragBis),
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragBis),
            clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigVon),
            clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigBis),
            risikoKategorieFilter.PrimaryKey);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// Returns rows of the same KundenTypID that overlap the filter in amount and in period at
        /// once. The amount branches cover four cases: the filter lies inside the row, the filter
        /// overlaps the row's lower bound, it overlaps the row's upper bound, or it encloses the
        /// row. The date branches test whether either filter date falls inside the row's period, or
        /// whether the filter period spans the row's start or end. Example: a row at 100–200 valid
        /// on days 10–20 and a filter of 150–300 on days 15–30 match through the third amount
        /// branch and the first date branch.
        /// </summary>
        public List<RisikoKategorie> UeberschneidungenZeitraumErmitteln(RisikoKategorieFilter risikoKategorieFilter)
        {
            string query = string.Format(@"
            SELECT
	            RisikoKategorieID,
                GueltigVon,
                GueltigBis
            FROM
	            Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND (
                    (
                        {1} >= RisikoBetragVon AND {2} <= RisikoBetragBis
                    ) OR (
                        {1} <= RisikoBetragVon AND {2} >= RisikoBetragVon
                    ) OR (
                        {2} >= RisikoBetragBis AND {1} <= RisikoBetragBis
                    ) OR (
                        {1} <= RisikoBetragVon AND {2} >= RisikoBetragBis
                    )
            )
            AND (
                    (
                        {3} BETWEEN GueltigVon AND GueltigBis
                    ) OR (
                        {4} BETWEEN GueltigVon AND GueltigBis
                    ) OR (
                        {5} <= GueltigVon AND {6} >= GueltigVon
                    ) OR (
                        {7} <= GueltigBis AND {8} >= GueltigBis
                    )
            )
            AND RisikoKategorieID <> {9}",
             risikoKategorieFilter.KundenTypID,
             clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragVon),
             clsSQLGen.CreateSqlValue(risikoKategorieFilter.BetragBis),
             clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigVon),
             clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigBis),
             clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigVon),
             clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigBis),
             clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigVon),
             clsConvertor.SqlDateFromParts(risikoKategorieFilter.GueltigBis),
             risikoKategorieFilter.PrimaryKey);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }

        /// <summary>
        /// Returns other rows with the same type, product and exact amount range that start on the
        /// same day as the given category.
        /// </summary>
        public List<RisikoKategorie> GetWhereGueltigVonIsEqual(RisikoKategorie risikoKategorie)
        {
            string query = string.Format(@"
            SELECT
	            *
            FROM
	            Admin.RisikoKategorie
            WHERE
                KundenTypID = {0}
            AND BonitaetProduktID = {1}
            AND RisikoBetragVon = {2}
            AND RisikoBetragBis = {3}
            AND GueltigVon = {4}
            AND RisikoKategorieID <> {5}",
            risikoKategorie.KundenTypID,
            risikoKategorie.BonitaetProduktID,
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragVon),
            clsSQLGen.CreateSqlValue(risikoKategorie.RisikoBetragBis),
            clsConvertor.SqlDateFromParts(risikoKategorie.GueltigVon),
            risikoKategorie.RisikoKategorieID);

            return SqlAccessor.GetList<RisikoKategorie>(query);
        }


        /// <summary>
        /// Finds the category valid today whose range contains the amount; no type, product or
        /// Inaktiv condition applies. BETWEEN includes both bounds, so 200 lies inside both 100–200
        /// and 200–300.
        /// </summary>
        public RisikoKategorie GetRisikoKategorie(decimal risikoBetrag)
        {
            string query = @"
            SELECT
                *
            FROM
                Admin.RisikoKategorie
            WHERE
                " + clsSQLGen.CreateSqlValue(risikoBetrag) + @" BETWEEN RisikoBetragVon AND RisikoBetragBis
            AND " + clsConvertor.SqlDateFromParts(DateTime.Now) + @" BETWEEN GueltigVon AND GueltigBis";

            return SqlAccessor.GetEntity<RisikoKategorie>(query);
        }

        /// <summary>
        /// Returns a fixed pair of one-element lists, {2} followed by {1}, without touching the
        /// database.
        /// </summary>
        public IEnumerable<IEnumerable<int>> KombinationenRisikoKategorien()
        {
            List<List<int>> risikoElemente = new List<List<int>>
            {
                new List<int> { 2 },
                new List<int> { 1 }
            };

            return risikoElemente;
        }
    }
}
