/*
 * Reads Branche rows, either all of them or one by BrancheID, through one instance that Current
 * creates on first use.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Branche;
using lanneno.Data.Enums;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Branche
{
    public class BrancheRepository
    {
        private BrancheRepository()
        {

        }

        private static BrancheRepository _Current;

        public static BrancheRepository Current
        {
            get { return _Current ?? (_Current = new BrancheRepository()); }
        }
        
        /// <summary>
        /// Returns every Branche row, with no filter and no ORDER BY.
        /// </summary>
        public List<lanneno.Data.Entities.Branche.Branche> Get()
        {
            return SqlAccessor.GetList<lanneno.Data.Entities.Branche.Branche>("select * from Branche");
        }        
        
        public lanneno.Data.Entities.Branche.Branche Get(int branchenId)
        {
            // The int id is appended to the query as a plain number.
            return SqlAccessor.GetEntity<lanneno.Data.Entities.Branche.Branche>($"select * from Branche where BrancheID = " + branchenId);
        }
    }
}
