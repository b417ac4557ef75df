using lanneno.Data.Repositories.User;
using lanneno.SQL;
using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL and user helper of the region form: runs SQL through lanneno.SQL.SqlAccessor
    /// and reads the signed-in user through Verwaltung.Session and lanneno's UserRepository.
    /// </summary>
    public class clsDatenbankhandling
    {
        /// <summary>
        /// Sales functions of a user (tblUser.IDFunktion, table tblUser_Funktion).
        /// </summary>
        public enum enumOBFunk
        {
            // The number is not in the code; 1 is assumed.
            LandesDirektor = 1
        }

        public static long GetIDUser() => SessionManager.GetIDUser();

        /// <summary>
        /// The sales function (IDFunktion) of the signed-in user; 0 when there is none.
        /// </summary>
        public static int GetFunktion() => UserRepository.Current.GetUser(SessionManager.GetIDUser())?.IDFunktion ?? 0;

        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// The postcode of the user; "" when unknown.
        /// </summary>
        public string GetLDPLZ(string idUser) => long.TryParse(idUser, out long id) ? UserRepository.Current.GetUser(id)?.PLZ ?? "" : "";
    }
}
