/*
 * Loads, merges and saves users through the typed DataSet UserDs. The Get and Load methods return
 * a UserDs, while the Fill and Merge methods take the UserDs they write into. SaveDataSet and
 * SetPassword report through a SaveResult, and the two login methods through a LoginResult.
 * UserHasVat decides from a single tblUserRow, and the overloads with CheckAdFlag add that flag to
 * the lookup by user ID.
 */
using lanneno.Data.Components.DbHandler;
using System.Data;

namespace lanneno.Data.User
{
    public interface IUserDataHandler
    {
        void FillDataSet(UserDs dSet);

        void FillTable(UserDs dSet, DataTable dTable);

        UserDs GetUserById(long userId);

        UserDs GetUserByUserId(string UserId);

        UserDs GetUserByUserId(string UserId, bool CheckAdFlag);

        UserDs GetUserByVpId(string VpId);

        UserDs LoadAllUsers();

        UserDs LoadDataSet();

        LoginResult Login(string UserId, string Password);

        LoginResult LoginByUserId(string UserId, bool CheckAdFlag);

        void MergeTable(UserDs dSet, DataTable dTable);

        void MergeUserById(UserDs dSet, long userId);

        void MergeUserByUserId(UserDs dSet, string UserId);

        void MergeUserByUserId(UserDs dSet, string UserId, bool CheckAdFlag);

        void MergeUserByVpId(UserDs dSet, string vpId);

        SaveResult SaveDataSet(UserDs dSet);

        SaveResult SetPassword(long IdUser, string Password);

        bool UserHasVat(UserDs.tblUserRow userRow);
    }
}
