/*
 * Reads a user's hierarchy rows from the vw_Hierarchie view and reads one named column from the
 * account of a user's superior. All calls go through a shared instance that is created on first
 * access.
 */
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Data;
using System.Linq;

namespace lanneno.Data.Repositories.User
{
    public class UserHierarchieRepository
    {
        private static UserHierarchieRepository theInstance;

        private UserHierarchieRepository() { }

        public static UserHierarchieRepository Current => theInstance ?? (theInstance = new UserHierarchieRepository());

        /// <summary>
        /// Hierarchie vom User ermitteln
        /// </summary>
        public DataTable GetUserHierarchie(long IDUser)
        {
            string sql = string.Format("Select * from vw_Hierarchie where UserID= {0}", IDUser);
            return SqlAccessor.GetDataTable(sql);
        }

        /// <summary>
        /// Parent von vpid abfragen aus Userhierarchie.
        /// </summary>
        public string GetParentVP(string vpid, string feld)
        {
            // The subquery finds the Vorgesetzter of the given idUser in UserHierarchie. The outer
            // query then reads the requested column from that superior's Accounts row. The column
            // is given as a bracket-quoted identifier, because it names a column rather than a
            // value.
            return SqlAccessor.GetValue<string>(@"SELECT " + QuoteIdentifier(feld) + @" FROM Accounts WHERE UserID = (SELECT Vorgesetzter FROM dbo.UserHierarchie WHERE idUser= " + clsConvertor.SqlStr(vpid) + ")");
        }

        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in square brackets and doubles any closing bracket inside it. For
            // example, a]b becomes [a]]b], and null becomes [].
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }        
    }
}
