/*
 * Manages SpaAnalyseAbrechnungsGeb rows, which are billing fees kept per product, profile and
 * Bearbeitungspauschale as consumption tiers (Verbrauch_Bis) with validity dates, and serves them
 * through IBearbeitungspauschaleRepository. GetAbrechnungsGebuehr picks the tier for a
 * consumption. EntityVorhanden, GetBetweenDates and GetExcept find rows that clash with or sit
 * beside an edited entry, and GetVorherige and GetNachfolgende find its neighbours in time; all
 * five leave out the entry's own Id. Their queries use {{n}} escapes, which survive interpolation
 * as {n} placeholders and are then filled from the entity.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.Bearbeitungspauschalen;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class SpaAnalyseAbrechnungsGebRepository : IBearbeitungspauschaleRepository<SpaAnalyseAbrechnungsGeb>
    {
        private static SpaAnalyseAbrechnungsGebRepository _instance;

        private SpaAnalyseAbrechnungsGebRepository()
        {
        }

        public List<SpaAnalyseAbrechnungsGeb> Get()
        {
            return SqlAccessor.GetList<SpaAnalyseAbrechnungsGeb>($@"select * from {EntityManager.GetTableName(typeof(SpaAnalyseAbrechnungsGeb))}");
        }

        /// <summary>
        /// Returns the tier with the smallest Verbrauch_Bis strictly above verbrauch. Example: with
        /// tiers ending at 1000 and 5000, a verbrauch of 1000 yields the 5000 tier and 999.5 yields
        /// the 1000 tier. A consumption at or above every Verbrauch_Bis matches no row.
        /// </summary>
        public SpaAnalyseAbrechnungsGeb GetAbrechnungsGebuehr(int produktId, int profilId, int bearbeitungspauschaleId, double verbrauch)
        {
            // verbrauch is formatted with the invariant culture, so the statement always gets a
            // decimal point.
            var sql = $@"SELECT TOP 1 *
							FROM[dbo].[SpaAnalyseAbrechnungsGeb] ag
							where ag.IDProdukt = {produktId} 
							and ag.IDProfil = {profilId}
							and ag.BearbeitungspauschaleID = {bearbeitungspauschaleId}
							and ag.Verbrauch_Bis > {verbrauch.ToString(CultureInfo.InvariantCulture)}
							ORDER BY Verbrauch_Bis";

            return SqlAccessor.GetEntity<SpaAnalyseAbrechnungsGeb>(sql);
        }

        public void Save(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb)
        {
            SqlAccessor.Save(spaAnalyseAbrechnungsGeb);
        }

        public TableSchema GetTableSchema()
        {
            return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(SpaAnalyseAbrechnungsGeb)));
        }

        /// <summary>
        /// Reports a duplicate: another row (different Id) with the same product, profile,
        /// pauschale, Verbrauch_Bis and fee, whose GueltigVon is either NULL on both sides or
        /// differs by at most one second. Example: start times 08:00:00 and 08:00:01 count as
        /// equal, but 08:00:02 does not.
        /// </summary>
        public bool EntityVorhanden(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb)
        {
			// The placeholders {0}–{6} are filled from the arguments passed after the string. {5},
			// the formatted GueltigVon, is used twice: once in the NULL test and once in the
			// DATEDIFF test.
			var anzahl = SqlAccessor.GetValue<int>(
                        $@"select count (*) from {EntityManager.GetTableName(typeof(SpaAnalyseAbrechnungsGeb))} where 
							IDProdukt = {{0}}
							and IDProfil = {{1}}
							and BearbeitungspauschaleID = {{2}}
							and Verbrauch_Bis = {{3}}
							and AbrechnungsGeb = {{4}}
							and (GueltigVon is null and {{5}} is null
								or (abs(DATEDIFF(SECOND, GueltigVon, {{5}}))<=1))
							and {ColumnNames.Id} != {{6}}", 
													spaAnalyseAbrechnungsGeb.IDProdukt, 
													spaAnalyseAbrechnungsGeb.IDProfil, 
													spaAnalyseAbrechnungsGeb.BearbeitungspauschaleID,
													spaAnalyseAbrechnungsGeb.Verbrauch_Bis, 
													spaAnalyseAbrechnungsGeb.AbrechnungsGeb, 
													clsConvertor.SqlDateTime2(
																			spaAnalyseAbrechnungsGeb.GueltigVon, 0), 
													spaAnalyseAbrechnungsGeb.ID);

            return anzahl > 0;
        }

        /// <summary>
        /// Lists the other rows of the same product, profile and pauschale whose validity range
        /// overlaps this entry's GueltigVon–GueltigBis. It also lists rows whose GueltigVon is NULL
        /// when the formatted start of this entry is NULL too. The overlap test is three-way:
        /// either bound of this entry lies inside a row's range, or the row's start lies inside
        /// this entry's range.
        /// </summary>
        public List<SpaAnalyseAbrechnungsGeb> GetBetweenDates(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb) {

			// gueltig is interpolated first and leaves {4}–{7} as placeholders, which
			// string.Format fills once gueltig sits inside the outer query.
			var gueltig = $@"(({{4}} between {ColumnNames.GueltigVon} and {ColumnNames.GueltigBis}) 
							    or ({{5}} between {ColumnNames.GueltigVon} and {ColumnNames.GueltigBis})
							    or ({ColumnNames.GueltigVon} between {{6}} and {{7}}))";
            var sql = $@"select * from {EntityManager.GetTableName(typeof(SpaAnalyseAbrechnungsGeb))} 
								where IDProdukt = {{0}}
								and IDProfil = {{1}}
								and BearbeitungspauschaleID = {{2}}
								and (GueltigVon is null and {{4}} is null
									or 
											({gueltig}))
								and {ColumnNames.Id} != {{3}}";

            // Arguments 0–3 are the keys and Id; 4 and 6 are GueltigVon, and 5 and 7 are
            // GueltigBis. So {4} serves both the NULL test and the overlap test.
            return SqlAccessor.GetList<SpaAnalyseAbrechnungsGeb>(string.Format(sql,
                                                                                spaAnalyseAbrechnungsGeb.IDProdukt,
                                                                                spaAnalyseAbrechnungsGeb.IDProfil,
                                                                                spaAnalyseAbrechnungsGeb.BearbeitungspauschaleID,
                                                                                spaAnalyseAbrechnungsGeb.ID,
                                                                                clsConvertor.SqlDateTime2(
                                                                                                          spaAnalyseAbrechnungsGeb.GueltigVon, 0),
                                                                                clsConvertor.SqlDateTime2(
                                                                                                          spaAnalyseAbrechnungsGeb.GueltigBis, 0),
                                                                                clsConvertor.SqlDateTime2(
                                                                                                          spaAnalyseAbrechnungsGeb.GueltigVon, 0),
                                                                                clsConvertor.SqlDateTime2(
                                                                                                          spaAnalyseAbrechnungsGeb.GueltigBis, 0)));
        }

        /// <summary>
        /// Returns every other row of the same product, profile and pauschale, whatever its dates.
        /// </summary>
        public List<SpaAnalyseAbrechnungsGeb> GetExcept(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb)
        {
            var sql = $@"select * from dbo.{EntityManager.GetTableName(typeof(SpaAnalyseAbrechnungsGeb))} 
								where IDProdukt = {{0}}
								and IDProfil = {{1}}
								and BearbeitungspauschaleID = {{2}}
								and {ColumnNames.Id} != {{3}}";

            return SqlAccessor.GetList<SpaAnalyseAbrechnungsGeb>(string.Format(sql,
                                                                               spaAnalyseAbrechnungsGeb.IDProdukt,
                                                                               spaAnalyseAbrechnungsGeb.IDProfil,
                                                                               spaAnalyseAbrechnungsGeb.BearbeitungspauschaleID,
                                                                               spaAnalyseAbrechnungsGeb.ID));
        }

        /// <summary>
        /// Finds the row that comes before this one in time within its group: the latest GueltigVon
        /// before this entry's start, with undated rows also eligible. SQL Server sorts NULL as
        /// lowest, so undated rows come after all dated ones in the descending order. Among equal
        /// starts, the highest Verbrauch_Bis wins.
        /// </summary>
        public SpaAnalyseAbrechnungsGeb GetVorherige(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb)
        {
            var sql = $@"SELECT TOP 1 *
						FROM[dbo].[{EntityManager.GetTableName(typeof(SpaAnalyseAbrechnungsGeb))}] spag
						where (GueltigVon < {{0}} or GueltigVon is null)
								and IDProdukt = {{1}} 
								and IDProfil = {{2}}
								and BearbeitungspauschaleID = {{3}}
							    and Id != {{4}}
						Order by GueltigVon desc, Verbrauch_Bis desc";

            return SqlAccessor.GetEntity<SpaAnalyseAbrechnungsGeb>(string.Format(sql,
                                                                                 clsConvertor.SqlDateTime2(
                                                                                                           spaAnalyseAbrechnungsGeb.GueltigVon,
                                                                                                           0),
                                                                                 spaAnalyseAbrechnungsGeb.IDProdukt,
                                                                                 spaAnalyseAbrechnungsGeb.IDProfil,
                                                                                 spaAnalyseAbrechnungsGeb.
                                                                                                          BearbeitungspauschaleID,
                                                                                 spaAnalyseAbrechnungsGeb.ID));
        }

        /// <summary>
        /// Finds the next row in time: the earliest GueltigVon after this entry's start, with the
        /// highest Verbrauch_Bis first on ties. A NULL GueltigVon never satisfies the comparison,
        /// so an undated row is never returned here.
        /// </summary>
        public SpaAnalyseAbrechnungsGeb GetNachfolgende(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb)
        {
            var sql = $@"SELECT TOP 1 *
						FROM[dbo].[{EntityManager.GetTableName(typeof(SpaAnalyseAbrechnungsGeb))}] spag
						where GueltigVon > {{0}}
								and IDProdukt = {{1}} 
								and IDProfil = {{2}}
								and BearbeitungspauschaleID = {{3}}
							    and Id != {{4}}
						Order by GueltigVon, Verbrauch_Bis desc";

            return SqlAccessor.GetEntity<SpaAnalyseAbrechnungsGeb>(string.Format(sql,
                                                                                 clsConvertor.SqlDateTime2(
                                                                                                           spaAnalyseAbrechnungsGeb.GueltigVon,
                                                                                                           0),
                                                                                 spaAnalyseAbrechnungsGeb.IDProdukt,
                                                                                 spaAnalyseAbrechnungsGeb.IDProfil,
                                                                                 spaAnalyseAbrechnungsGeb.BearbeitungspauschaleID,
                                                                                 spaAnalyseAbrechnungsGeb.ID));
        }

        /// <summary>
        /// Deletes by the Id column, so only the row with this entity's Id is removed.
        /// </summary>
        public void Delete(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb)
        {
            SqlAccessor.Delete(spaAnalyseAbrechnungsGeb, ColumnNames.Id);
        }

		/// <summary>
		/// Created on first access and reused on every later access.
		/// </summary>
		public static SpaAnalyseAbrechnungsGebRepository Current => _instance ?? (_instance = new SpaAnalyseAbrechnungsGebRepository());
    }
}
