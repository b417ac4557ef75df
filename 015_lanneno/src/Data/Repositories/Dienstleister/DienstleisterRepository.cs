/*
 * Reads Dienstleister rows restricted by a filter, through one instance that Current creates on
 * first use.
 */
using lanneno.Data.Entities.Dienstleister;
using lanneno.Data.Services.Dienstleister;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Dienstleister
{
    public class DienstleisterRepository
    {
        private DienstleisterRepository()
        {

        }

        private static DienstleisterRepository _Current; 

        public static DienstleisterRepository Current
        {
            get { return _Current ?? (_Current = new DienstleisterRepository()); }
        }        
        
        public List<Data.Entities.Dienstleister.Dienstleister> Get(GetDienstleisterFilter filter)
        {
            // WHERE 1 = 1 gives the IN condition that clsSQLGen builds from filter.Dienstleister a
            // clause to attach to; results are sorted by the Dienstleister column.
            return SqlAccessor.GetList<Entities.Dienstleister.Dienstleister>("SELECT * FROM Dienstleister WHERE 1 = 1" + lanneno.SQL.SQLHelpers.clsSQLGen.GetInCondition(new[] { "DienstleisterID" }, filter.Dienstleister) + @"
order by Dienstleister");
        }
    }
}
