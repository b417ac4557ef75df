/*
 * Queries and edits the DHLStrasse street table by postcode and town, passing every string through
 * clsConvertor.SqlStr before it enters the SQL text. Town comparisons wrap both sides in upper, so
 * case is ignored. Reads return lists and writes go through SqlAccessor.Execute. CheckIfExists
 * lets a caller test for a street before calling Insert.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DHL;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.DHL
{
    public class DHLStrasseRepository
    {
        private DHLStrasseRepository()
        {

        }

        private static DHLStrasseRepository _Current; 

        public static DHLStrasseRepository Current
        {
            get { return _Current ?? (_Current = new DHLStrasseRepository()); }
        }

        public List<DHLStrasse> Get(IEnumerable<string> plz)
        {
            // Each postcode goes through SqlStr and the results are joined by commas into the IN
            // list; an empty sequence leaves that list empty, so callers pass at least one
            // postcode.
            return SqlAccessor.GetList<DHLStrasse>("select * from DHLStrasse where plz IN (" + string.Join(",", plz.Select(clsConvertor.SqlStr)) + ")");
        }
        
        public List<DHLStrasse> GetByPlz(string plz)
        {
            return SqlAccessor.GetList<DHLStrasse>("select * from DHLStrasse where plz = " + clsConvertor.SqlStr(plz));
        }
        
        public List<DHLStrasse> Get(IEnumerable<string> plz, string ort)
        {
            return SqlAccessor.GetList<DHLStrasse>("select * from DHLStrasse where plz IN (" + string.Join(",", plz.Select(clsConvertor.SqlStr)) + ") and upper(Ort) = upper(" + clsConvertor.SqlStr(ort)  + ")");
        }
        
        public List<DHLStrasse> Get(string plz, string ort)
        {
            return SqlAccessor.GetList<DHLStrasse>("select * from DHLStrasse where plz = " + clsConvertor.SqlStr(plz) + " and upper(Ort) = upper(" + clsConvertor.SqlStr(ort) + ")");
        }

        public List<DHLStrasse> Get(string ort)
        {
            return SqlAccessor.GetList<DHLStrasse>("select * from DHLStrasse where upper(Ort) = upper(" + clsConvertor.SqlStr(ort) + ")");
        }

        /// <summary>
        /// Deletes by ID alone, with no check of street or postcode.
        /// </summary>
        public void Delete(int id)
        {
            SqlAccessor.Execute($"delete from DHLStrasse where ID = {id}");
        }

        public void Insert(string plz, string straße, string ort)
        {
            // The geaendert_von column receives the postcode, the same value as plz.
            SqlAccessor.Execute("insert into DHLStrasse (plz, ort, strasse, geaendert_von) values (" + clsConvertor.SqlStr(plz) + ", " + clsConvertor.SqlStr(ort) + ", " + clsConvertor.SqlStr(straße) + ", " + clsConvertor.SqlStr(plz) + ")");
        }

        public void Update(DHLStrasse alteStraße, string plz, string straße)
        {
            // The subquery matches only while the row with that ID still holds the old street name
            // and postcode, so if either changed after alteStraße was read, nothing is updated;
            // geaendert_von again receives the postcode.
            SqlAccessor.Execute(
                $@"update    
DHLStrasse 
set
Strasse = {clsConvertor.SqlStr(straße)}, 
geaendert_von = {clsConvertor.SqlStr(plz)}
where id in
( 
	select id
	from DHLStrasse
	where ID = {alteStraße.ID} 
	and Strasse = {clsConvertor.SqlStr(alteStraße.Strasse)} 
	and plz = {clsConvertor.SqlStr(alteStraße.PLZ)}
)");
        }

        public bool CheckIfExists(string plz, string straße, string ort)
        {
            // Rows whose DDG is anything other than 0 or null are ignored; the PLZ condition
            // appears twice, which leaves the result the same.
            var check = SqlAccessor.GetList<DHLStrasse>(@"
                select * 
                from DHLStrasse 
                where PLZ = " + clsConvertor.SqlStr(plz) + @"
                    and Strasse = " + clsConvertor.SqlStr(straße) + @"
                    and (DDG = 0 or DDG is null)" +
                    @"and PLZ = " + clsConvertor.SqlStr(plz) + @"
                    and upper(ORT) = upper(" + clsConvertor.SqlStr(ort) + ")");

            return check.Any();
        }
    }
}
