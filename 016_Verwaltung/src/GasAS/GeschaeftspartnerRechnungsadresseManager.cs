using lanneno.Rollen;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Geschaeftspartner;

namespace Verwaltung
{
    /// <summary>
    /// Billing-address manager of the gas delivery point form. The form only creates it; it keeps
    /// the role manager and the two clients it was built with.
    /// </summary>
    public class GeschaeftspartnerRechnungsadresseManager
    {
        private readonly RollenManager rollenManager;

        private readonly GeschaeftspartnerClient geschaeftspartnerClient;

        private readonly RechnungsadresseClient rechnungsadresseClient;

        public GeschaeftspartnerRechnungsadresseManager(RollenManager rollenManager, GeschaeftspartnerClient geschaeftspartnerClient, RechnungsadresseClient rechnungsadresseClient)
        {
            this.rollenManager = rollenManager;
            this.geschaeftspartnerClient = geschaeftspartnerClient;
            this.rechnungsadresseClient = rechnungsadresseClient;
        }
    }
}
