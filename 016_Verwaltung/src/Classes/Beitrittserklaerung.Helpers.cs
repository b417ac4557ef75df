using System.Data;
using lanneno.Data.Repositories.User;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of frmBeitrittserklaerung: runs queries through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class SQLCode
    {
        public DataTable QueryToDatatable(string sql) => lanneno.SQL.SqlAccessor.GetDataTable(sql);
    }

    /// <summary>
    /// The user accounts (vwusers.UserID) of the accession declaration in the user hierarchy.
    /// </summary>
    public static class Benutzerhierarchie
    {
        /// <summary>
        /// The user's IDUser when the account exists and stands in the user hierarchy (vw_Hierarchie); -1 otherwise.
        /// </summary>
        public static long GetIDUserInHierarchie(string benutzerkonto, string idFirma)
        {
            var user = UserRepository.Current.GetUserByUserID(benutzerkonto);
            return user != null && UserHierarchieRepository.Current.GetUserHierarchie(user.ID).Rows.Count > 0 ? user.ID : -1;
        }
    }

    /// <summary>
    /// Locks of the accounts the accession declaration lists.
    /// </summary>
    public static class AbnahmestellenSperre
    {
        /// <summary>
        /// True when the account's login is locked (LoginSperren).
        /// </summary>
        public static bool IstGesperrt(string benutzerkonto) =>
            UserRepository.Current.GetUserByUserID(benutzerkonto)?.LoginSperren == true;
    }
}
