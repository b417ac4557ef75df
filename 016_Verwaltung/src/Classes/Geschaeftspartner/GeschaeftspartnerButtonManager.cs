using System.Drawing;
using lanneno;
using lanneno.Rollen;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Geschaeftspartner;

namespace Verwaltung
{
    /// <summary>
    /// Shows the business-partner button of a company or delivery point to users with the role
    /// GeschaeftspartnerButtonAnzeigen and marks it when business-partner assignments exist.
    /// </summary>
    public class GeschaeftspartnerButtonManager
    {
        private readonly RollenManager _rollenManager;
        private readonly GeschaeftspartnerClient _geschaeftspartnerClient;

        public GeschaeftspartnerButtonManager(RollenManager rollenManager, GeschaeftspartnerClient geschaeftspartnerClient)
        {
            _rollenManager = rollenManager;
            _geschaeftspartnerClient = geschaeftspartnerClient;
        }

        /// <summary>
        /// istFirma: the button belongs to the company form (true) or to a delivery point (false).
        /// Without the role the button is hidden; otherwise it is coloured when the company or the
        /// delivery point has assignments, and gets farbe (or its default colour) when not.
        /// </summary>
        public void AktualisiereButton(System.Windows.Forms.Control button, bool istFirma, long? firmaID, long? asid = null, enumProduct? produkt = null, Color? farbe = null)
        {
            button.Visible = _rollenManager.HatRolle(Rolle.GeschaeftspartnerButtonAnzeigen, false);
            if (!button.Visible)
            {
                return;
            }
            bool vorhanden = (istFirma ? firmaID != null : asid != null)
                && _geschaeftspartnerClient.GeschaeftspartnerZuordnungenVorhanden(firmaID, asid, produkt);
            button.BackColor = vorhanden ? Color.LightGreen : (farbe ?? SystemColors.Control);
        }
    }
}
