using System.Data;

namespace MelnorioServer;

/// <summary>
/// The sign-in checks against tblUser, done as the client's own user handler does them
/// (015 lanneno.Data.User.UserDataHandler): the password against the bcrypt PasswordHash, the
/// account active (Aktiv, LoginSperren), Windows sign-in only for INTRANET_USER, signing in as
/// another user only with the right AnmeldungAlsAndererBenutzer (110).
/// </summary>
public sealed class Logins
{
    private const int RolleAnmeldungAlsAndererBenutzer = 110;

    private readonly Database _database;
    private readonly IHttpContextAccessor _httpContextAccessor;
    private readonly IConfiguration _configuration;

    public Logins(Database database, IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
    {
        _database = database;
        _httpContextAccessor = httpContextAccessor;
        _configuration = configuration;
    }

    /// <summary>
    /// LoginSuccess when the password matches; IdUser only for an active, unlocked account.
    /// </summary>
    public LoginResult Login(string userName, string password)
    {
        var result = new LoginResult();
        DataRow row = UserRow(userName, false);
        if (row == null)
        {
            result.Message = "Benutzername oder Passwort ist falsch.";
            return result;
        }
        if (row["aktiv"] != DBNull.Value && Convert.ToInt32(row["aktiv"]) != 0 && !(row["loginsperren"] is true))
        {
            result.IdUser = Convert.ToInt64(row["id"]);
        }
        if (row["passwordhash"] != DBNull.Value && password != null)
        {
            result.LoginSuccess = _database.Query("SELECT crypt($1, $2) = $2", password, (string)row["passwordhash"]).Rows[0][0] is true;
            if (result.LoginSuccess)
            {
                result.HashCode = (string)row["passwordhash"];
                SignIn(userName);
            }
        }
        if (!result.LoginSuccess)
        {
            result.Message = "Benutzername oder Passwort ist falsch.";
        }
        return result;
    }

    /// <summary>
    /// Windows sign-in: the Windows user name is the UserID or the Windows account (MSAD_ID) of an
    /// active intranet user; the token names the UserID.
    /// </summary>
    public LoginResult LoginActiveDirectory(string userName)
    {
        var result = new LoginResult();
        DataRow row = UserRow(userName, true);
        if (row != null && row["aktiv"] != DBNull.Value && Convert.ToInt32(row["aktiv"]) != 0)
        {
            result.LoginSuccess = true;
            result.IdUser = Convert.ToInt64(row["id"]);
            SignIn((string)row["userid"]);
        }
        else
        {
            result.Message = "Der Windows-Benutzer ist nicht freigeschaltet.";
        }
        return result;
    }

    /// <summary>
    /// Windows sign-in of a lanneno:// launch: also needs the launch key of the configuration
    /// (Launch:AuthKey).
    /// </summary>
    public LoginResult LoginActiveDirectoryWithAuthKey(string userName, string authKey)
    {
        string expected = _configuration["Launch:AuthKey"];
        if (string.IsNullOrEmpty(authKey) || string.IsNullOrEmpty(expected) || authKey != expected)
        {
            return new LoginResult { Message = "Der Startschlüssel ist ungültig." };
        }
        return LoginActiveDirectory(userName);
    }

    /// <summary>
    /// The signing-in user's password is checked; success needs the right to sign in as
    /// another user and an existing target; the session is then the target's (IdUser, IdImpersonatedUser and the
    /// token), as Program.UserSwitchAnmeldung starts it with IdUser and keeps the signing-in user's name.
    /// </summary>
    public LoginResult LoginAsOtherUser(string authUser, string authUserPassword, string targetUser)
    {
        LoginResult result = Login(authUser, authUserPassword);
        if (!result.LoginSuccess)
        {
            return result;
        }
        DataRow auth = UserRow(authUser, false);
        DataRow target = UserRow(targetUser, false);
        result.LoginSuccess = target != null && _database.Query(
            "SELECT 1 FROM tbl_UserRollen WHERE IDUser = $1 AND IDRolle = $2",
            Convert.ToInt64(auth["id"]), RolleAnmeldungAlsAndererBenutzer).Rows.Count > 0;
        if (result.LoginSuccess)
        {
            result.IdUser = Convert.ToInt64(target["id"]);
            result.IdImpersonatedUser = result.IdUser;
            SignIn((string)target["userid"]);
        }
        else
        {
            _httpContextAccessor.HttpContext?.Items.Remove(JwtIssuer.SignedInUserKey);
            result.Message = "Keine Berechtigung zur Anmeldung als anderer Benutzer.";
        }
        return result;
    }

    private DataRow UserRow(string userName, bool intranetOnly)
    {
        DataTable table = _database.Query(
            "SELECT ID, UserID, PasswordHash, Aktiv, LoginSperren FROM tblUser WHERE "
            + (intranetOnly ? "(lower(UserID) = lower($1) OR lower(MSAD_ID) = lower($1)) AND INTRANET_USER = 1 ORDER BY ID LIMIT 1" : "lower(UserID) = lower($1)"),
            userName ?? "");
        return table.Rows.Count > 0 ? table.Rows[0] : null;
    }

    private void SignIn(string userName)
    {
        HttpContext context = _httpContextAccessor.HttpContext;
        if (context != null)
        {
            context.Items[JwtIssuer.SignedInUserKey] = userName;
        }
    }
}

/// <summary>The answer of every login operation (015 lanneno.Data.User.LoginResult), as JSON.</summary>
public sealed class LoginResult
{
    public string HashCode { get; set; }
    public bool LoginSuccess { get; set; }
    public string Message { get; set; }
    public long IdUser { get; set; }
    public long? IdImpersonatedUser { get; set; }
}
