namespace Verwaltung.Classes
{
    /// <summary>
    /// The logged-in user of this session; BenutzerID is the user ID of the session, the number
    /// Program.Benutzer gives.
    /// </summary>
    internal sealed class SessionService
    {
        internal static SessionService Instance { get; } = new SessionService();

        internal SessionBenutzer Benutzer => new SessionBenutzer(Program.Benutzer);

        internal sealed class SessionBenutzer
        {
            internal SessionBenutzer(int benutzerID)
            {
                BenutzerID = benutzerID;
            }

            internal int BenutzerID { get; }
        }
    }
}
