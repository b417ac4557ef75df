/*
 * Removes every API key row that belongs to one user, with the user id formatted straight into the
 * DELETE text. The instance is created on first access and shared.
 */
using lanneno.Data.Entities.User;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Linq;

namespace lanneno.Data.Repositories.User
{
    public class UserApiKeyRepository
    {
        private static UserApiKeyRepository theInstance;

        public static UserApiKeyRepository Current => theInstance ??
            (theInstance = new UserApiKeyRepository());


        public void DeleteUser(long userId)
        {
            SqlAccessor.Execute(string.Format(@"delete from [dbo].[UserApiKey] where UserId= {0}", userId));
        }
    }
}
