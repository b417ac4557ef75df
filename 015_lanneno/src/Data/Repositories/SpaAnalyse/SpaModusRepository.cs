/*
 * Reads the SpaModus lookup table: the full list ordered by SpaModusID, or one mode's description
 * or type ID. Each call runs one query through SqlAccessor.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class SpaModusRepository : ISpaModusRepository
    {
        private static readonly SpaModusRepository _instance;

        private SpaModusRepository()
        {
        }

        public static SpaModusRepository Current
        {
            get { return _instance ?? new SpaModusRepository(); }
        }

        /// <summary>
        /// Ordering by SpaModusID gives lists a fixed order.
        /// </summary>
        public List<SpaModus> Get()
        {
            return SqlAccessor.GetList<SpaModus>(@"select * from SpaModus order by SpaModusID");
        }

        public string GetSpaModusBeschreibung(int idSpaModus)
        {
            return SqlAccessor.GetValue<string>($@"select 
												SpaModusBeschreibung 
												from SpaModus 
												where SpaModusID={idSpaModus}");
        }

        /// <summary>
        /// Reads the single SpaModusTypID value of the row picked by SpaModusID.
        /// </summary>
        public int GetSpaModusTyp(int idSpaModus)
        {
            return SqlAccessor.GetValue<int>($@"select 
												SpaModusTypID 
												from SpaModus 
												where SpaModusID={idSpaModus}");
        }
    }
}
