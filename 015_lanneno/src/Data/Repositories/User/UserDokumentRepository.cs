/*
 * Looks up the stored file path of a credit note document by its file name, either in the user
 * table or in the RV table, through one shared instance.
 */
using lanneno.Data.Entities.Dokumente;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Data;
using System.Linq;

namespace lanneno.Data.Repositories.User
{
    public class UserDokumentRepository
    {

        private static UserDokumentRepository theInstance;

        private UserDokumentRepository() { }

        public string GetUserGutschriftPfad(string dateiname)
        {
            // The file name becomes an SQL literal through clsConvertor.SqlStr, and the fetched
            // value passes through clsConvertor.ADOString before it is returned.
            return clsConvertor.ADOString(SqlAccessor.GetValue<string>(@"select Pfad from UserGutschrift where Dateiname = " + clsConvertor.SqlStr(dateiname)));
        }

        public string GetRVUserGutschriftPfad(string dateiname)
        {
            return clsConvertor.ADOString(SqlAccessor.GetValue<string>(@"select Pfad from dbo.RVGutschrift where Dateiname = " + clsConvertor.SqlStr(dateiname)));
        }

        public static UserDokumentRepository Current
        {
            get
            {
                // The instance is created on first access and then reused for every later call.
                if (theInstance == null)
                {
                    theInstance = new UserDokumentRepository();
                }

                return theInstance;
            }
        }
    }
}
