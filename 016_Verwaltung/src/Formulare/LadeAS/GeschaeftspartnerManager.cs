using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Rollen;
using Lanneno.Api.Model.Filter.Geschaeftspartner;
using Telerik.WinControls.UI;
using Verwaltung.Classes.GeschaeftspartnerZuordnung;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Geschaeftspartner;

namespace Verwaltung
{
    /// <summary>
    /// Business-partner access of frmLadeAs and frmSmartmeterAS: made with the same roles and
    /// partner client as GeschaeftspartnerZuordnungHelper, whose work it is. The pieces of the two
    /// forms call that helper's methods under other names; each hands on to the
    /// helper.
    /// </summary>
    public class GeschaeftspartnerManager
    {
        private readonly GeschaeftspartnerZuordnungHelper _zuordnungHelper;

        public GeschaeftspartnerManager(RollenManager rollenManager, GeschaeftspartnerClient geschaeftspartnerClient)
        {
            _zuordnungHelper = new GeschaeftspartnerZuordnungHelper(rollenManager, geschaeftspartnerClient);
        }

        /// <summary>
        /// With the billing-address client, which building an assignment from a row needs.
        /// </summary>
        public GeschaeftspartnerManager(RollenManager rollenManager, GeschaeftspartnerClient geschaeftspartnerClient, RechnungsadresseClient rechnungsadresseClient)
        {
            _zuordnungHelper = new GeschaeftspartnerZuordnungHelper(rollenManager, geschaeftspartnerClient, rechnungsadresseClient);
        }

        /// <summary>
        /// Colours the control green when partners are assigned (ZuordnungKennzeichnen).
        /// </summary>
        public void SetButtonState(Control control, bool istRadButton, long? firmaId, long? asid, enumProduct? produkt, Color? standardFarbe)
            => _zuordnungHelper.ZuordnungKennzeichnen(control, istRadButton, firmaId, asid, produkt, standardFarbe);

        /// <inheritdoc cref="SetButtonState"/>
        public void Fill(Control control, bool istRadButton, long? firmaId, long? asid, enumProduct? produkt, Color? standardFarbe)
            => _zuordnungHelper.ZuordnungKennzeichnen(control, istRadButton, firmaId, asid, produkt, standardFarbe);

        /// <inheritdoc cref="SetButtonState"/>
        public void OpenVertragForm(Control control, bool istRadButton, long? firmaId, long? asid, enumProduct? produkt, Color? standardFarbe)
            => _zuordnungHelper.ZuordnungKennzeichnen(control, istRadButton, firmaId, asid, produkt, standardFarbe);

        /// <summary>
        /// The duplicate-search filter for a delivery point (ErstelleDuplikatsFilterFuerAbnahmestelle).
        /// </summary>
        public GeschaeftspartnerDuplikatsFilter CreateFilter(GeschaeftspartnerZuAbnahmestelleView zuAbnahmestelleView, enumProduct produkt, IAdresse adresse, int? anredeId, string emails)
            => _zuordnungHelper.ErstelleDuplikatsFilterFuerAbnahmestelle(zuAbnahmestelleView, produkt, adresse, anredeId, emails);

        /// <summary>
        /// Opens the duplicate search unless partners are assigned already (DuplikatssucheOeffnen).
        /// </summary>
        public void OpenChildDuplicatDialog(Form mdiParent, Form aufrufer, GeschaeftspartnerDuplikatsFilter filter)
            => _zuordnungHelper.DuplikatssucheOeffnen(mdiParent, aufrufer, filter);

        /// <inheritdoc cref="SetButtonState"/>
        public void AktualisiereButton(Control control, bool istRadButton, long? firmaId, long? asid, enumProduct? produkt, Color? standardFarbe)
            => _zuordnungHelper.ZuordnungKennzeichnen(control, istRadButton, firmaId, asid, produkt, standardFarbe);

        /// <inheritdoc cref="SetButtonState"/>
        public void LoadHeader(Control control, bool istRadButton, long? firmaId, long? asid, enumProduct? produkt, Color? standardFarbe)
            => _zuordnungHelper.ZuordnungKennzeichnen(control, istRadButton, firmaId, asid, produkt, standardFarbe);

        /// <inheritdoc cref="SetButtonState"/>
        public void ZuordnungKennzeichnen(Control control, bool istRadButton, long? firmaId, long? asid, enumProduct? produkt, Color? standardFarbe)
            => _zuordnungHelper.ZuordnungKennzeichnen(control, istRadButton, firmaId, asid, produkt, standardFarbe);

        /// <inheritdoc cref="CreateFilter"/>
        public GeschaeftspartnerDuplikatsFilter ErstelleDuplikatsFilterFuerAbnahmestelle(GeschaeftspartnerZuAbnahmestelleView zuAbnahmestelleView, enumProduct produkt, IAdresse adresse, int? anredeId, string emails)
            => _zuordnungHelper.ErstelleDuplikatsFilterFuerAbnahmestelle(zuAbnahmestelleView, produkt, adresse, anredeId, emails);

        /// <inheritdoc cref="OpenChildDuplicatDialog"/>
        public void DuplikatssucheOeffnen(Form mdiParent, Form aufrufer, GeschaeftspartnerDuplikatsFilter filter)
            => _zuordnungHelper.DuplikatssucheOeffnen(mdiParent, aufrufer, filter);

        /// <summary>
        /// The assignment with its billing address built from a row of the delivery points
        /// (ErstelleZuordnungAusZeile).
        /// </summary>
        public (GeschaeftspartnerZuAbnahmestelleView, Rechnungsadresse) ErstelleZuordnungAusZeile(GridViewRowInfo zeile, frmFirma firmaForm, enumProduct produkt)
            => _zuordnungHelper.ErstelleZuordnungAusZeile(zeile, firmaForm, produkt);
    }
}
