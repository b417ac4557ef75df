/*
 * Lists the column names of a database table from INFORMATION_SCHEMA.COLUMNS through a static
 * method; the instance from Current has no members of its own.
 */
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Datenabgleich
{
    public class DataTableColmnsRepository
    {
        private DataTableColmnsRepository()
        {

        }

        private static DataTableColmnsRepository _Current;

        public static List<string> GetDBCoulmns(string tableName)
        {
            // Only TABLE_NAME is compared, so columns of same-named tables in different schemas
            // all come back together.
            tableName = clsConvertor.SqlStr(tableName);
            return SqlAccessor.GetList<string>(@"select COLUMN_NAME
from INFORMATION_SCHEMA.COLUMNS 
where TABLE_NAME = " + tableName);
        }

        public static DataTableColmnsRepository Current
        {
            get
            {
                if (_Current == null)
                {
                    _Current = new DataTableColmnsRepository();
                }

                return _Current;
            }
        }
    }
}
