using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Older names for the session access (the role type is vwusers.RoleID): each hands on to
    /// Verwaltung.Session.UserSession; 0 while nobody is signed in.
    /// </summary>
    public static class clsUserHandling
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetKatUserRights() => UserSession.Current?.GetRoleID() ?? 0;

        /// <summary>
        /// Whether the signed-in user may only read (not save) customer and delivery point data.
        /// The one read-only check: FormZugriff.IstSchreibgeschuetzt and LookupLoader.IsReadOnly
        /// hand on to it.
        /// </summary>
        // The rule is in no file: handed on to the role lanneno.Rollen.Rolle.Kunden_Speichern (read-only without it).
        public static bool IsReadOnlyUser() => !new lanneno.Rollen.RollenManager().HatRolle(lanneno.Rollen.Rolle.Kunden_Speichern);
    }

    /// <inheritdoc cref="clsUserHandling"/>
    public static class Anmeldung
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static string GetUserName() => UserSession.Current?.GetUserName() ?? string.Empty;

        /// <summary>
        /// The user's branch: its branch key (vwusers.Branch) as a number; 0 when it has none.
        /// </summary>
        public static int GetBranchID() =>
            int.TryParse(lanneno.Data.Repositories.User.UserRepository.Current.GetUser(GetIDUser())?.Branch, out int branch) ? branch : 0;

        /// <summary>
        /// The user's department (FachbereichID) as text.
        /// </summary>
        public static string GetBereiche() => (UserSession.Current?.GetFachbereichID() ?? 0).ToString();
    }

    /// <inheritdoc cref="clsUserHandling"/>
    public static class GlobalValues
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDRole() => UserSession.Current?.GetRoleID() ?? 0;
    }

    /// <inheritdoc cref="clsUserHandling"/>
    public static class clsSitzung
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDBenutzergruppe() => UserSession.Current?.GetRoleID() ?? 0;

        public static int GetIDMandant() => UserSession.Current?.GetMandantID() ?? 0;

        /// <summary>
        /// The user's level as frmFirma compares it (the same code as the role, vwusers.RoleID).
        /// </summary>
        public static int GetLevel() => UserSession.Current?.GetRoleID() ?? 0;
    }
}

namespace Verwaltung.Classes
{
    /// <inheritdoc cref="Verwaltung.clsUserHandling"/>
    public static class modGlobal
    {
        public static long GetIDUser() => SessionManager.GetIDUser();

        public static int GetIDUserGroup() => UserSession.Current?.GetRoleID() ?? 0;
    }
}
