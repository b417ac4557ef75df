using lanneno.Rollen;
using Verwaltung.Clients.Geschaeftspartner;

namespace Verwaltung
{
    /// <summary>
    /// Business-partner access of frmLadeAs: the user's roles and the partner client it was made
    /// with. frmLadeAs only creates it.
    /// </summary>
    public class GeschaeftspartnerManager
    {
        private readonly RollenManager _rollenManager;
        private readonly GeschaeftspartnerClient _geschaeftspartnerClient;

        public GeschaeftspartnerManager(RollenManager rollenManager, GeschaeftspartnerClient geschaeftspartnerClient)
        {
            _rollenManager = rollenManager;
            _geschaeftspartnerClient = geschaeftspartnerClient;
        }
    }
}
