/*
 * Fetches the User_IC record whose VPID matches the given string, which clsConvertor.SqlStr turns
 * into an SQL literal. Calls go through a shared instance that is created on first access.
 */
using lanneno.Data.Entities.User;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.User
{
    public class UserIcRepository
    {
        private static UserIcRepository theInstance;

        private UserIcRepository() { }

        public static UserIcRepository Current => theInstance ?? (theInstance = new UserIcRepository());

        public UserIc Get(string vpid)
        {
            return SqlAccessor.GetEntity<UserIc>(
                @"SELECT * FROM [dbo].[User_IC] WHERE [VPID] = " + clsConvertor.SqlStr(vpid));
        }
    }
}
