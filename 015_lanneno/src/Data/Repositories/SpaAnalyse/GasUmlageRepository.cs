/*
 * Reads and maintains GasUmlage rows, the levies stored per profile, market area, levy type and
 * validity range. Get, Save and Delete serve list editing. GasUmlageVorhanden tells a caller
 * whether a levy's range overlaps another one, and GetUmlage picks the single levy that applies on
 * a given day. Table and column names come from EntityManager and nameof, so they follow the
 * entity class.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class GasUmlageRepository
    {
        private static GasUmlageRepository _instance;

        public static GasUmlageRepository Current => _instance ?? (_instance = new GasUmlageRepository());

        private GasUmlageRepository()
        {
        }

        public List<GasUmlage> Get(int gasUmlageTypID)
        {
            var gasUmlagen = SqlAccessor.GetList<GasUmlage>($@"select * from {EntityManager.GetTableName(typeof(GasUmlage))}
															  where {nameof(GasUmlage.GasUmlageTypID)}=" +
                                                            gasUmlageTypID);

            return gasUmlagen;
        }

        public void Save(GasUmlage gasUmlage)
        {
            SqlAccessor.Save(gasUmlage);
        }

        public void Delete(List<GasUmlage> gasUmlagen)
        {
            SqlAccessor.Delete(gasUmlagen, nameof(GasUmlage.GasUmlageID));
        }

        /// <summary>
        /// Returns true when another row (different GasUmlageID) with the same profile, market area
        /// and type has a validity range that overlaps GueltigVon–GueltigBis. The three tests cover
        /// every overlap of closed ranges: the new start lies inside an existing range, the new end
        /// lies inside one, or an existing start lies inside the new range. Example: an existing
        /// range of days 10–20 and a new range of days 5–25 leave neither new bound inside, but 10
        /// lies between 5 and 25, so the count is 1 and the result is true.
        /// </summary>
        public bool GasUmlageVorhanden(GasUmlage gasUmlage)
        {
            var sql = $@"select count (*) from {EntityManager.GetTableName(typeof(GasUmlage))} 
						where [{nameof(GasUmlage.GasUmlageID)}] != {{0}}
						and [{nameof(GasUmlage.IDProfile)}] = {{1}}
						and [{nameof(GasUmlage.IDMarktgebiet)}] = {{2}}
						and [{nameof(GasUmlage.GasUmlageTypID)}] = {{3}}
	                    and ((({{4}} between [{nameof(GasUmlage.GueltigVon)}] and [{nameof(GasUmlage.GueltigBis)}]) 
							    or ({{5}} between [{nameof(GasUmlage.GueltigVon)}] and [{nameof(GasUmlage.GueltigBis)}]))
							    or ([{nameof(GasUmlage.GueltigVon)}] between {{6}} and {{7}}))";

            var gasUmlageVorhanden = SqlAccessor.GetValue<int>(string.Format(sql,
                                                                             gasUmlage.GasUmlageID,
                                                                             gasUmlage.IDProfile,
                                                                             gasUmlage.IDMarktgebiet,
                                                                             gasUmlage.GasUmlageTypID,
                                                                             clsConvertor.SqlDateTime2(gasUmlage.GueltigVon, 3),
																			 clsConvertor.SqlDateTime2(gasUmlage.GueltigBis, 3),
																			 clsConvertor.SqlDateTime2(gasUmlage.GueltigVon, 3),
																			 clsConvertor.SqlDateTime2(gasUmlage.GueltigBis, 3)
																			))
                                                                 > 0;
            return gasUmlageVorhanden;
        }

		/// <summary>
		/// Finds the levy valid on datum for the market area and type. When several rows match, the
		/// one with the latest GueltigBis wins, and then the one with the latest GueltigVon.
		/// </summary>
		public GasUmlage GetUmlage(int profil, int marktgebiet, int umlagenTyp, System.DateTime datum) {
			var austauschUmlageGueltigkeitsStart = new DateTime(2015, 10, 1);

			// For type 1 on a day before austauschUmlageGueltigkeitsStart, the profile filter is
			// dropped, so a row of any profile can match. From that day on, and for every other
			// type, IDProfile must equal profil.
			var profilBedingung = (datum < austauschUmlageGueltigkeitsStart && umlagenTyp == 1)
				? ""
				: $"and IDProfile = {profil}";

			var sql = $@"select top 1 * from {EntityManager.GetTableName(typeof(GasUmlage))} 
							where IDMarktgebiet = {marktgebiet} 
							{profilBedingung} 
							and GasUmlageTypID = {umlagenTyp} 
							and {clsConvertor.SqlDateFromParts(datum)} between GueltigVon and GueltigBis 
							order by {clsConvertor.SqlDateFromParts(datum)} desc, GueltigBis desc, GueltigVon desc";

			return SqlAccessor.GetEntity<GasUmlage>(sql);
		}
	}
}
