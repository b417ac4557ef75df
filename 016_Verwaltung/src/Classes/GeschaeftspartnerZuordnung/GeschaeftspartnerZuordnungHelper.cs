/*
 * Helps forms attach business partners to a firm or an Abnahmestelle. Whether assignments already
 * exist is asked of GeschaeftspartnerClient through IstZuordnungVorhanden. That answer decides
 * both the green marking of controls and whether the duplicate search may open. The remaining
 * methods build the duplicate-search models, and the assignment view plus billing address, from
 * view objects or a grid row. ErstelleZuordnungAusZeile reads from the RechnungsadresseClient,
 * which only the three-argument constructor sets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using Lanneno.Api.Model.Filter.Geschaeftspartner;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Formulare.Geschaeftspartner.GepaFirmaAbnahmestellen;

namespace Verwaltung.Classes.GeschaeftspartnerZuordnung
{
    /// <summary>
    /// Hilfsmethoden für die Zuordnung von Geschäftspartnern zu Firmen und Abnahmestellen.
    /// </summary>
    internal class GeschaeftspartnerZuordnungHelper
    {
        private readonly RollenManager _rollenManager;
        private readonly GeschaeftspartnerClient _geschaeftspartnerClient;
        private readonly RechnungsadresseClient _rechnungsadresseClient;

        public GeschaeftspartnerZuordnungHelper(RollenManager rollenManager, GeschaeftspartnerClient geschaeftspartnerClient)
        {
            _rollenManager = rollenManager;
            _geschaeftspartnerClient = geschaeftspartnerClient;
        }

        /// <summary>
        /// Chains to the two-argument constructor so the role manager and partner client are set
        /// first.
        /// </summary>
        public GeschaeftspartnerZuordnungHelper(RollenManager rollenManager, GeschaeftspartnerClient geschaeftspartnerClient, RechnungsadresseClient rechnungsadresseClient)
            : this(rollenManager, geschaeftspartnerClient)
        {
            _rechnungsadresseClient = rechnungsadresseClient;
        }

        /// <summary>
        /// Färbt das Steuerelement grün ein, wenn bereits Geschäftspartner zugeordnet sind.
        /// </summary>
        public void ZuordnungKennzeichnen(Control control, bool istRadButton, long? firmaId, long? asid = null, enumProduct? produkt = null, Color? standardFarbe = null)
        {
            // Without the Geschaeftspartner role the control is left untouched, whatever
            // assignments exist.
            if (!_rollenManager.HatRolle(Rolle.Geschaeftspartner, false))
                return;

            // An existing assignment takes priority over the reset or default colour below.
            if (IstZuordnungVorhanden(firmaId, asid, produkt))
            {
                control.BackColor = Color.LightGreen;
                return;
            }

            // For a RadButton the theme overrides are reset instead of setting BackColor, so it
            // returns to its themed look.
            if (istRadButton)
            {
                (control as RadButton).ButtonElement.ResetThemeValueOverrides();
                return;
            }

            // Other controls get the caller-supplied standard colour.
            control.BackColor = standardFarbe.Value;
        }

        /// <summary>
        /// Öffnet die Duplikatssuche, sofern noch keine Geschäftspartner zugeordnet sind.
        /// </summary>
        public void DuplikatssucheOeffnen(Form mdiParent, Form aufrufer, GeschaeftspartnerDuplikatsFilter filter)
        {
            // PrimaryID is read as an Abnahmestelle ID when a product is set, otherwise as a firm
            // ID. For example, Produkt set and PrimaryID 42 gives firmaId null and asid 42.
            long? firmaId = filter.Produkt.HasValue ? null : (long?)filter.PrimaryID;
            long? asid = filter.Produkt.HasValue ? (long?)filter.PrimaryID : null;

            // Opening is refused with an info message when any assignment already exists for that
            // firm or Abnahmestelle.
            if (IstZuordnungVorhanden(firmaId, asid, filter.Produkt))
            {
                MessageBoxLanneno.ShowInfoMessage("Es sind bereits Geschäftspartner zugeordnet.");
                return;
            }

            // The filter is mapped to a DuplikatssucheGeschaeftspartnerModel through DataMapper.
            // The model is handed to OpenOrSelectForm as the only constructor argument.
            var duplikatModel = DataMapper.Mapper.Map<DuplikatssucheGeschaeftspartnerModel>(filter);
            Program.MdiManagerInstance.OpenOrSelectForm<DuplikatssucheGeschaeftspartnerForm>(mdiParent, aufrufer, new object[] { duplikatModel });
        }

        public GeschaeftspartnerDuplikatsFilter ErstelleDuplikatsFilterFuerAbnahmestelle(GeschaeftspartnerZuAbnahmestelleView zuAbnahmestelleView, enumProduct produkt, IAdresse adresse, int? anredeId, string emails)
        {
            // The cast exposes ASID and KundenTypID. The validity range written below runs from
            // now to DateTime.MaxValue, so the new assignment is open-ended.
            var zuordnung = (LannenoGeschaeftspartnerZuAbnahmestelle)zuAbnahmestelleView;
            var model = ErstelleDuplikatsModel(zuordnung.ASID, produkt, adresse, zuordnung.KundenTypID, zuAbnahmestelleView.Firma, zuAbnahmestelleView.Vorname, zuAbnahmestelleView.Nachname, anredeId, emails);
            model.ZuAbnahmestelleView = zuAbnahmestelleView;
            ((LannenoGeschaeftspartnerZuAbnahmestelle)model.ZuAbnahmestelleView).GueltigVon = DateTime.Now;
            ((LannenoGeschaeftspartnerZuAbnahmestelle)model.ZuAbnahmestelleView).GueltigBis = DateTime.MaxValue;
            return model;
        }

        public DuplikatssucheGeschaeftspartnerModel ErstelleDuplikatsModelFuerFirma(GeschaeftspartnerZuFirmaView zuFirmaView, IAdresse adresse, int? anredeId, string emails)
        {
            var zuordnung = (LannenoGeschaeftspartnerZuFirma)zuFirmaView;
            // Passing null as product keeps this model on the firm side, whereas the Abnahmestelle
            // variant passes its product.
            var model = ErstelleDuplikatsModel(zuordnung.FirmaID, null, adresse, zuordnung.KundenTypID, zuFirmaView.Firma, zuFirmaView.Vorname, zuFirmaView.Nachname, anredeId, emails);
            model.ZuFirmaView = zuFirmaView;
            ((LannenoGeschaeftspartnerZuFirma)model.ZuFirmaView).GueltigVon = DateTime.Now;
            ((LannenoGeschaeftspartnerZuFirma)model.ZuFirmaView).GueltigBis = DateTime.MaxValue;
            return model;
        }

        /// <summary>
        /// Erstellt aus einer Zeile der Abnahmestellen die Zuordnung samt Rechnungsadresse.
        /// </summary>
        public (GeschaeftspartnerZuAbnahmestelleView, Rechnungsadresse) ErstelleZuordnungAusZeile(GridViewRowInfo zeile, frmFirma firmaForm, enumProduct produkt)
        {
            // A stored billing address for the row's ASID and product is reused, and only its
            // IDAnrede is taken from the row. Otherwise a new address is filled from the row's
            // address cells, without IDAnrede.
            var rechnungsadresse = _rechnungsadresseClient.GetRechnungsadresse(zeile.Cells["ASID"].Value.ToLong(), produkt);
            if (rechnungsadresse == null)
            {
                rechnungsadresse = new Rechnungsadresse
                {
                    Hausnr = zeile.Cells["Hausnr"].Value.ToString(),
                    Ort = zeile.Cells["Ort"].Value.ToString(),
                    PLZ = zeile.Cells["PLZ"].Value.ToString(),
                    Straße = zeile.Cells["Strasse"].Value.ToString(),
                    Postfach = zeile.Cells["Postfach"].Value.ToString(),
                    Adress_Zussatz = zeile.Cells["Adresszusatz"].Value.ToString(),
                    HausNummerZusatz = zeile.Cells["HausNummerZusatz"].Value.ToString(),
                    LaenderkennzeichenID = zeile.Cells["LaenderkennzeichenID"].Value.ToLong(),
                    Firma = zeile.Cells["Firma"].Value.ToString()
                };
            }
            else
            {
                rechnungsadresse.IDAnrede = zeile.Cells["IDAnrede"].Value.ToInt();
            }

            // Names, ASID and IDFirma come from the row, and Mitgliedsnr, status and customer type
            // come from the open frmFirma controls. The address fields come from the billing
            // address chosen above, so a stored address wins over the row's own cells.
            var zuAbnahmestelleView = new GeschaeftspartnerZuAbnahmestelleView
            {
                Firma = zeile.Cells["Firma"].Value.ToString(),
                ASID = zeile.Cells["ASID"].Value.ToLong(),
                Mitgliedsnr = firmaForm.txtKdnr.Text.ToInt(),
                KundenStatus = ((enumKundenStatus)firmaForm.cboStatus.SelectedValue.ToInt()).ToString(),
                KundenTypID = ((RadDropDownList)firmaForm.cboKundentyp).SelectedValue.ToInt(),
                KundenTyp = ((RadDropDownList)firmaForm.cboKundentyp).SelectedItem.DisplayValue.ToString(),
                Hausnr = rechnungsadresse.Hausnr,
                Ort = rechnungsadresse.Ort,
                PLZ = rechnungsadresse.PLZ,
                Strasse = rechnungsadresse.Straße,
                ProduktID = (int)produkt,
                Produkt = produkt.ToString(),
                IDFirma = zeile.Cells["IDFirma"].Value.ToLong(),
                Vorname = zeile.Cells["Vorname"].Value.ToString(),
                Nachname = zeile.Cells["Nachname"].Value.ToString()
            };

            return (zuAbnahmestelleView, rechnungsadresse);
        }

        /// <summary>
        /// No lookup is made when both IDs are null. The result is then false, so the duplicate
        /// search may open and the marking falls through to its default colouring.
        /// </summary>
        private bool IstZuordnungVorhanden(long? firmaId, long? asid, enumProduct? produkt = null)
        {
            if (firmaId.HasValue || asid.HasValue)
            {
                if (_geschaeftspartnerClient.GeschaeftspartnerZuordnungenVorhanden(firmaId, asid, produkt))
                    return true;
            }
            return false;
        }

        private DuplikatssucheGeschaeftspartnerModel ErstelleDuplikatsModel(long primaryId, enumProduct? produkt, IAdresse adresse, int kundenTypId, string firma, string vorname, string nachname, int? anredeId, string emails)
        {
            var model = new DuplikatssucheGeschaeftspartnerModel
            {
                PrimaryID = primaryId,
                Produkt = produkt,
                Adresse = adresse,
                KundenTypID = kundenTypId,
                Emails = emails
            };

            // Customer type 1 fills GewerbekundeStammdaten; every other type fills
            // PrivatkundeStammdaten.
            if (model.KundenTypID == 1)
            {
                // An empty or whitespace company name falls back to first and last name, for
                // example "A" and "B" giving "A B".
                if (string.IsNullOrWhiteSpace(firma))
                    firma = vorname + " " + nachname;

                model.GewerbekundeStammdaten = new GewerbekundeStammdaten { GeschaeftspartnerName = firma };
            }
            else
            {
                // A missing anredeId becomes 0.
                model.PrivatkundeStammdaten = new PrivatkundeStammdaten { AnredeID = anredeId.GetValueOrDefault(), Vorname = vorname, Nachname = nachname };
            }

            return model;
        }
    }
}
