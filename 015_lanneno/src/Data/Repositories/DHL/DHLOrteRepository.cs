using lanneno.Data.Entities.DHL;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.DHL
{
    public class DHLOrteRepository
    {
        private DHLOrteRepository()
        {

        }

        private static DHLOrteRepository _Current;

        public static DHLOrteRepository Current
        {
            get { return _Current ?? (_Current = new DHLOrteRepository()); }
        }

        /// <summary>
        /// Erhalte alle DHL-Orte per Postleitzahl
        /// </summary>
        /// <param name="plz">Postleitzahl</param>
        /// <returns>Liste aller Orte</returns>
        public List<DHLOrt> Get(string plz)
        {
            // Returns the places for a postal code, leaving out post-office-box entries
            // (IstPostfach = 0).
            return SqlAccessor.GetList<DHLOrt>("select * from DHLOrte where plz = " + clsConvertor.SqlStr(plz) + " and IstPostfach = 0");
        }

        /// <summary>
        /// Erhalte alle DHL-Orte per Postleitzahl
        /// </summary>
        /// <param name="plz">Postleitzahl</param>
        /// <returns>Liste aller Orte</returns>
        public List<DHLOrt> GetAll(string plz)
        {
            // Unlike Get, this also includes post-office-box entries.
            return SqlAccessor.GetList<DHLOrt>("select * from DHLOrte where plz = " + clsConvertor.SqlStr(plz));
        }

        /// <summary>
        /// Erhalte alle DHL-Orte per Ort
        /// </summary>
        /// <param name="ort">Ort</param>
        /// <returns>Liste aller Orte</returns>
        public List<string> GetPLZ(string ort)
        {
            // Compares place names case-insensitively by upper-casing both sides, and groups by
            // plz so each postal code appears once even when a place has several rows.
            return SqlAccessor.GetList<string>("select plz from DHLOrte where upper(Ort) = upper(" + clsConvertor.SqlStr(ort) + ") and IstPostfach = 0 group by plz");
        }
    }
}
