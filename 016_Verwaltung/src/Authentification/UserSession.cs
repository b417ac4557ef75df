namespace Verwaltung.Session
{
    /// <summary>
    /// The signed-in user as read by UserLogin.CheckUser (clsFunctions.CheckUser); replaced on
    /// every sign-in.
    /// </summary>
    public class UserSession
    {
        public static UserSession Current { get; private set; }

        private readonly string _userName;
        private readonly int _userID;
        private readonly long _idUser;
        private readonly bool _live;

        private UserSession(string userName, int userID, long idUser, bool live)
        {
            _userName = userName;
            _userID = userID;
            _idUser = idUser;
            _live = live;
        }

        public static void Login(string userName, string vorname, string nachname, int userID, int roleID, int mandantID, int wv, long idUser,
            bool hasLKZ, string employeeNo, bool hasBranch, string providerNo, string providerPass, string wsOperationen, string vdOperationen,
            string wsRoles, string roles, bool live, bool isAdLogin, string waermeOperationen)
        {
            Current = new UserSession(userName, userID, idUser, live);
        }

        public long GetIDUser() => _idUser;

        public int GetUserID() => _userID;

        public string GetUserName() => _userName;

        public bool IsLive() => _live;
    }

    /// <summary>
    /// Static access to the current session; 0 while nobody is signed in.
    /// </summary>
    public static class SessionManager
    {
        public static long GetIDUser() => UserSession.Current?.GetIDUser() ?? 0;
    }
}
