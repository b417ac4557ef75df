/*
 * Keeps the GasAVR_Monatselemente rows of one ASID, each a WertVon–WertBis date pair, by deleting,
 * inserting and listing them with plain SQL through SqlAccessor. Insert only adds a row and never
 * replaces one, so rewriting an ASID's set needs DeleteByASID first.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class GasAVR_MonatselementeRepository
    {
        private static GasAVR_MonatselementeRepository _instance;

        public static GasAVR_MonatselementeRepository Current => _instance ?? (_instance = new GasAVR_MonatselementeRepository());

        private GasAVR_MonatselementeRepository()
        {
        }

        public void DeleteByASID(long asid)
        {
            SqlAccessor.Execute(@"DELETE FROM [dbo].[GasAVR_Monatselemente]
			   WHERE [ASID] = " + asid);
        }

        /// <summary>
        /// Both dates go through clsConvertor.SqlDateFromParts, and its output is placed straight
        /// into the VALUES list.
        /// </summary>
        public void Insert(long asid, DateTime? von, DateTime? bis)
        {
            SqlAccessor.Execute(@"INSERT INTO [dbo].[GasAVR_Monatselemente]
			(
		      [ASID]
			 ,[WertVon]
			 ,[WertBis])
			 VALUES("
                                + asid + ","
                                + clsConvertor.SqlDateFromParts(von) + ","
                                + clsConvertor.SqlDateFromParts(bis)
                                + ")");
        }

        /// <summary>
        /// The ASID is appended directly after "ASID=", so the list holds every month element of
        /// that ASID.
        /// </summary>
        public List<GasAVR_Monatselemente> GetMonatselemente(long asid)
        {
            const string sql = @"select * from GasAVR_Monatselemente
								 where ASID=";
            return SqlAccessor.GetList<GasAVR_Monatselemente>(sql + asid);
        }
    }
}
