using lanneno.Data.Repositories.Account;
using lanneno.Data.Repositories.Kunden;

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
        private readonly int _roleID;
        private readonly int _mandantID;
        private readonly bool _hasLKZ;
        private readonly bool _hasBranch;
        private string _vpid;
        private string _vdid;

        private UserSession(string userName, int userID, long idUser, bool live, int roleID, int mandantID, bool hasLKZ, bool hasBranch)
        {
            _hasLKZ = hasLKZ;
            _hasBranch = hasBranch;
            _userName = userName;
            _userID = userID;
            _idUser = idUser;
            _live = live;
            _roleID = roleID;
            _mandantID = mandantID;
        }

        public static void Login(string userName, string vorname, string nachname, int userID, int roleID, int mandantID, int wv, long idUser,
            bool hasLKZ, string employeeNo, bool hasBranch, string providerNo, string providerPass, string wsOperationen, string vdOperationen,
            string wsRoles, string roles, bool live, bool isAdLogin, string waermeOperationen)
        {
            Current = new UserSession(userName, userID, idUser, live, roleID, mandantID, hasLKZ, hasBranch);
        }

        public long GetIDUser() => _idUser;

        public int GetUserID() => _userID;

        public string GetUserName() => _userName;

        public bool IsLive() => _live;

        /// <summary>
        /// The user's role type (vwusers.RoleID): 1, 9, 13, 25 administration, 24 and the others
        /// sales roles whose view the forms restrict.
        /// </summary>
        public int GetRoleID() => _roleID;

        /// <summary>
        /// vwusers.MandantID.
        /// </summary>
        public int GetMandantID() => _mandantID;

        /// <summary>
        /// The user's sales-partner number ([User].vpid), read once per session; "" when none.
        /// </summary>
        public string GetVPID() => _vpid ??= UserRepository.Current.GetVPID(_idUser) ?? "";

        /// <summary>
        /// The sales director above the user's sales partner (VDAssistance.VDID), read once per
        /// session; "" when none.
        /// </summary>
        public string GetVDID() => _vdid ??= KundenRepository.GetVDID(GetVPID()) ?? "";

        /// <summary>
        /// True when the user has entries in UserLKZ (read at sign-in).
        /// </summary>
        public bool HasLKZ() => _hasLKZ;

        /// <summary>
        /// True when the user has entries in tblBranchAssigment (read at sign-in).
        /// </summary>
        public bool HasBranch() => _hasBranch;

        /// <summary>
        /// The user's group (its level in tblUserHierarchie); 0 when none.
        /// </summary>
        public long GetUserGruppe() => lanneno.Data.Repositories.User.UserRepository.Current.GetUserGruppe(_idUser);

        /// <summary>
        /// The user's department (tblUser.FachbereichID); 0 when none.
        /// </summary>
        public int GetFachbereichID() => lanneno.Data.Repositories.User.UserRepository.Current.GetUser(_idUser)?.FachbereichID ?? 0;

        // Names the member search (frmMitglieder) uses: rights = the role type (it tests the
        // values 1, 9, 10, 12 and 23 as the other lists test Sitzung.GetRolle), user group = the
        // group (as Security.GetUserGroup), area = the department, company = the tenant.
        public int GetRights() => GetRoleID();

        public int GetUserGroup() => (int)GetUserGruppe();

        public int GetIDBereich() => GetFachbereichID();

        public int GetIDFirma() => GetMandantID();
    }

    /// <summary>
    /// Static access to the current session; 0 while nobody is signed in.
    /// </summary>
    public static class SessionManager
    {
        public static long GetIDUser() => UserSession.Current?.GetIDUser() ?? 0;

        /// <summary>
        /// The user's group (tblButtonRights.UserGroupID).
        /// </summary>
        public static int GetIDUserright() => (int)(UserSession.Current?.GetUserGruppe() ?? 0);

        /// <summary>
        /// The user's department (tblButtonRights.FachbereichID).
        /// </summary>
        public static int GetIDUserrole() => UserSession.Current?.GetFachbereichID() ?? 0;
    }
}
