/*
 * Reads user data from the [User] table by numeric ID, through one instance created on the first
 * read of Current.
 */
using lanneno.SQL;

namespace lanneno.Data.Repositories.Account
{
    using User = lanneno.Data.User.User;
  public class UserRepository
  {
    static UserRepository instance;

    UserRepository() { }

    public static UserRepository Current
    {
      get
      {
        if (instance == null)
          instance = new UserRepository();
        return instance;
      }
    }


    public string GetVPID(long idUser)
    {
      // Only the vpid column is read, and the ID is written as a quoted literal here, unlike in
      // GetUser.
      return SqlAccessor.GetValue<string>(string.Format("SELECT vpid FROM [User] WHERE ID = '{0}'", idUser));
    }

    public User GetUser(long idUser)
    {
      return SqlAccessor.GetEntity<User>(string.Format("SELECT * FROM [User] WHERE ID={0}", idUser));
    }
  }
}
