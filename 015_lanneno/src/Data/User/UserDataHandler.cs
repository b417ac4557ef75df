/*
 * Provides user data access for tblUser by delegating queries and saves to a UserDbHandler,
 * together with login checks and a VAT check on user rows. The Get methods create a fresh UserDs
 * and fill it through the matching Merge method, which hands off to the database handler. The
 * login methods read the first matching row, check the active and blocked flags, and verify the
 * password against the stored BCrypt hash. The impersonation overload first authenticates the
 * acting user, then replaces the outcome with a role check from RollenManager, resolving user IDs
 * through UserRepository. In the single-user login paths, exceptions are logged and turned into a
 * failed result.
 */
using BCrypt.Net;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Repositories.User;
using lanneno.ErrorHandling.Exceptions;
using lanneno.Rollen;
using lanneno.SQL;
using Microsoft.Extensions.Logging;
using System;
using System.Data;

namespace lanneno.Data.User
{
    /// <summary>
    /// TypeDataHandler definiert den Datenzugriff für die Tabelle tblUser
    /// </summary>
    public class UserDataHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<UserDs>, IUserDataHandler
    {
        #region fields
        /// <summary>
        /// Each instance owns its own database handler; every load and save in this class goes
        /// through it.
        /// </summary>
        readonly private UserDbHandler dbHandler;

        /// <summary>
        /// Used only by the impersonation login to test the acting user's role.
        /// </summary>
        readonly private RollenManager rManager;

        /// <summary>
        /// A static logger shared by all instances, written to when a login path catches an
        /// exception.
        /// </summary>
        static ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<UserDataHandler>();

        #endregion

        #region constructors

        public UserDataHandler()
        {
            this.dbHandler = new UserDbHandler();
            this.rManager = new RollenManager(); 
        }
        #endregion

        #region methods

        /// <summary>
        /// Lädt den User anhand seiner ID
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public UserDs GetUserById(long userId)
        {
            // The returned dataset is never null; when no user matches, its tblUser table has no
            // rows.
            var dSet = new UserDs();
            MergeUserById(dSet, userId);

            return dSet;
        }
        public UserDs GetUserByUserId(string UserId, bool CheckAdFlag)
        {
            var dSet = new UserDs();
            // With CheckAdFlag true, the query only matches rows where INTRANET_USER = 1.
            MergeUserByUserId(dSet, UserId, CheckAdFlag);
            return dSet;
        }

        public UserDs GetUserByUserId(string UserId)
        {
            var dSet = new UserDs();
            MergeUserByUserId(dSet, UserId);
            return dSet;
        }

        public UserDs GetUserByVpId(string VpId)
        {
            var dSet = new UserDs();
            MergeUserByVpId(dSet, VpId);
            return dSet;
        }

        public UserDs LoadAllUsers()
        {
            return dbHandler.LoadAllUsers();
        }

        /// <summary>
        /// Prüft ob der Benutzer/Passwort gültig ist.
        /// </summary>
        /// <param name="userName">Benutzername</param>
        /// <param name="password">Passwort</param>
        /// <returns>true falls gültig</returns>
        public LoginResult Login(string userName, string password)
        {
            // Looks the user up by name without the intranet restriction and uses only the first
            // row. IdUser is filled for any active, unblocked account even when the password is
            // wrong, so callers must decide on LoginSuccess, not on IdUser. The password is
            // verified only when Aktiv is non-null and non-zero, LoginSperren is false and a hash
            // is stored.
            LoginResult ret = new LoginResult();
            try
            {
                UserDs dSet = GetUserByUserId(userName, false);
                if (dSet != null && dSet.tblUser.Rows.Count > 0)
                {
                    UserDs.tblUserRow row = (UserDs.tblUserRow)dSet.tblUser.Rows[0];

                    // is acount still active
                    if (!row.IsAktivNull() && row.Aktiv != 0 && !row.LoginSperren)
                    {
                        ret.IdUser = row.ID;
                    }

                    if (!row.IsAktivNull() && row.Aktiv != 0 && !row.LoginSperren && !row.IsPasswordHashNull())
                    {
                        // BCrypt.Verify checks the plain password against the stored hash. Only on
                        // success is the hash copied into the result. Any exception from the
                        // lookup or from Verify is handled by the catch below.
                        ret.LoginSuccess = BCrypt.Net.BCrypt.Verify(password, row.PasswordHash);
                        if (ret.LoginSuccess)
                        {
                            ret.HashCode = row.PasswordHash;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // The failure is logged and the result is returned with LoginSuccess false; IdUser
                // may already have been filled in.
                logger.LogError(ex, "UserDataHandler/Exception");
                ret.LoginSuccess = false;
                return ret;
            }
            return ret;
        }
        public LoginResult Login(string authUserName, string authUserPassword, string targetUserName)
        {
            // The acting user must pass the normal password check first; a failed result is
            // returned unchanged.
            var authUserLoginResult = Login(authUserName, authUserPassword);
            if (!authUserLoginResult.LoginSuccess)
            {
                return authUserLoginResult;
            }

            long idAuthUser = UserRepository.Current.GetUserByUserID(authUserName).ID;
            // LoginSuccess is overwritten with the outcome of the role check, so valid credentials
            // without the AnmeldungAlsAndererBenutzer role still yield a failed login.
            var canImpersonateUser = rManager.HatRolle(idAuthUser, lanneno.Rollen.Rolle.AnmeldungAlsAndererBenutzer, false);
            authUserLoginResult.LoginSuccess = canImpersonateUser;;

            // The target ID is filled in whatever the role result is, so LoginSuccess alone
            // decides whether the impersonation may proceed.
            long idTargetUser = UserRepository.Current.GetUserByUserID(targetUserName).ID;

            authUserLoginResult.IdImpersonatedUser = idTargetUser;
            return authUserLoginResult;
        }

        /// <summary>
        /// Prüft den Benutzer auf Gültigkeit
        /// </summary>
        /// <param name="UserId">Benutzername</param>
        /// <param name="CheckAdFlag">nur Intranet-Benutzer</param>
        /// <returns>true falls gültig</returns>
        public LoginResult LoginByUserId(string UserId, bool CheckAdFlag)
        {
            // No password is checked; success depends only on the account being found, active and
            // not blocked. With CheckAdFlag true, only intranet users are found.
            LoginResult ret = new LoginResult();
            try
            {
                UserDs dSet = GetUserByUserId(UserId, CheckAdFlag);
                if (dSet != null && dSet.tblUser.Rows.Count > 0)
                {
                    UserDs.tblUserRow row = (UserDs.tblUserRow)dSet.tblUser.Rows[0];

                    if (!row.IsAktivNull() && row.Aktiv != 0 && !row.LoginSperren)
                    {
                        ret.LoginSuccess = true;
                        ret.IdUser = row.ID;
                    }
                }

            }
            catch (Exception ex)
            {
                logger.LogError(ex, "UserDataHandler/Exception");
                ret.LoginSuccess = false;
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// merge the data with an existing Dataset
        /// </summary>
        /// <param name="dSet">an existing Dataset </param>
        /// <param name="userId">user id</param>
        public void MergeUserById(UserDs dSet, long userId)
        {
            // Adds the matching row to the caller's dataset instead of creating a new one; this is
            // what the Get methods rely on.
            dbHandler.MergeUserById(dSet, userId);
        }

        /// <summary>
        /// Holt einen User anhand seiner ID
        /// </summary>
        /// <param name="UserId">Die UserID</param>
        public void MergeUserByUserId(UserDs dSet, string UserId, bool CheckAdFlag = false)
        {
            // CheckAdFlag defaults to false, which matches the two-argument overload below.
            dbHandler.MergeUserByUserId(dSet, UserId, CheckAdFlag); ;
        }

        public void MergeUserByUserId(UserDs dSet, string UserId)
        {
            dbHandler.MergeUserByUserId(dSet, UserId, false);
        }

        public void MergeUserByVpId(UserDs dSet, string vpId)
        {
            dbHandler.MergeUserByVpId(dSet, vpId);
        }

        /// <summary>
        /// Hinterlegt ein Passwort für obergebenen User
        /// </summary>
        /// <param name="IdUser">Die UserID</param>
        /// <param name="Password">Klartext-Passwort</param>
        /// <returns>SaveResult</returns>
        public SaveResult SetPassword(long IdUser, string Password)
        {
            // The plain-text password goes to the database handler, which hashes it with BCrypt.
            // Invalid input comes back as an unsuccessful SaveResult instead of an exception.
            return dbHandler.SetPassword(IdUser, Password);
        }

        /// <summary>
        ///     Prüft ob User mit UserDataRow der Mehrwertsteuerpflicht unterliegt.
        /// Ist IsKleinunternehmerNull wird eine Exception geworfen.
        /// Ist Kleinunternehmer gesetzt dann wird false.
        /// </summary>
        /// <param name="userRow"></param>
        /// <returns></returns>
        public bool UserHasVat(UserDs.tblUserRow userRow)
        {
            // Returns true unless the Kleinunternehmer flag is set. A null row or a null
            // Kleinunternehmer value throws InvalidDataException, so callers must supply a row
            // with that column filled.
            var bret = true;
            if (userRow == null)
            {
                throw new InvalidDataException("userRow cannot be null");
            }

            if (userRow.IsKleinunternehmerNull())
            {
                throw new InvalidDataException("userRow cannot be null");
            }
            if (userRow.Kleinunternehmer) //	sofern es sich um einen kleinunternehmer handelt
            {
                bret = false;
            }

            return bret;
        }

        #region DUMMY Kraut und Ruer

        /// <summary>
        /// Attempts to relies on implementation
        /// </summary>
        /// <param name="dSet"></param>
        public void FillDataSet(UserDs dSet)
        {
            // This member and those below pass straight through to the database handler without
            // adding any logic.
            dbHandler.FillDataSet(dSet);
        }

        public void FillTable(UserDs dSet, DataTable dTable)
        {
            dbHandler.FillTable(dSet, dTable);
        }

        public UserDs LoadDataSet()
        {
            return dbHandler.LoadDataSet();
        }

        public void MergeTable(UserDs dSet, DataTable dTable)
        {
            dbHandler.MergeTable(dSet, dTable);
        }

        public SaveResult SaveDataSet(UserDs dSet)
        {
            return dbHandler.SaveDataSet(dSet);
        }


        #endregion

        #endregion

    }
}
