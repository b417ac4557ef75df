using Verwaltung.Session;

namespace Verwaltung
{
    /// <summary>
    /// Globals of the old program entry module, as the comparison forms read them.
    /// </summary>
    internal static class MyEntry
    {
        /// <summary>
        /// ID of the signed-in user.
        /// </summary>
        internal static int gi_ID_User => UserSession.Current.GetUserID();
    }
}
