/*
 * Opens external web applications for the company selected in the members form, and starts the
 * company deletion and ID deletion tasks. Each opener builds a start URL from a configured base
 * link and the current user provider, then hands it to the shared _externerAnwendungsAbrufer. That
 * call also receives an error text formatted with the company number and this form.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Verwaltung;
using lanneno;
using lanneno.LaunchExternalApplication;
using lanneno.Konfiguration;
using lanneno.User;
using lanneno.enums.Meldung;
using Verwaltung.Clients.LannenoGeschaeftspartner;

namespace Verwaltung
{
    public partial class frmMitglieder : Form
    {
        private async void _openBonScoring()
        {
            Cursor.Current = Cursors.WaitCursor;
            // The company ID comes straight from the autocomplete selection; nothing here checks
            // that a selection exists.
            var firmaId = GetAutocompleteSelectedItem<long>(this.autoCompleteTextBoxMitgliedsNr);
            var boniCenterUrlGenerator = new BoniCenterUrlGenerator(KonfigurationService.Instance.GetLink(GlobalStrings.Link_base_BoniCenter), UserProviderService.Instance);
            var boniCenterUrl = boniCenterUrlGenerator.GenerateBoniCenterUrl(firmaId);

            var geschaeftspartnerebyFirmaClient = new LannenoGeschaeftspartnerClient();
            var geschaeftspartnerModelssByFirma = geschaeftspartnerebyFirmaClient.GetGeschaeftspartnerFuerFirma(firmaId);

            // With exactly one business partner, the URL is rebuilt on that partner's ID plus a
            // parameter carrying the company number. For example, partner 7 and company 42 give
            // GenerateBoniCenterUrl(7, "&<param>=42"). With zero or several partners the
            // company-based URL stays.
            if (geschaeftspartnerModelssByFirma.Length == 1)
            {
                boniCenterUrl = boniCenterUrlGenerator.GenerateBoniCenterUrl((long)geschaeftspartnerModelssByFirma.ElementAt(0).GeschaeftspartnerID, $"&{GlobalStrings.ParamFirmaSbNr}=" + firmaId);
            }

            await this._externerAnwendungsAbrufer.BonitaetsfensterOeffnen(boniCenterUrl, string.Format(lanneno.ExceptionStrings.BonitaetsfensterOeffnen_mit_FirmenNr_0_, firmaId), this);
        }

        private async Task _openZaehlerstandsabfrage()
        {
            Cursor.Current = Cursors.WaitCursor;
            var firmaId = this.GetSelectedFirmaId(Meldung.Zaehlerstandserfassung);
            // Without a selected company nothing is opened.
            if (!firmaId.HasValue)
                return;

            var zaehlerstanderfassungClient = new Verwaltung.Clients.Zaehlerstaende.ZaehlerstanderfassungClient(KonfigurationService.Instance.GetLink(GlobalStrings.Link_base_Zaehlerstanderfassung), UserProviderService.Instance);

            var zaehlerstandsabfrageUrl = zaehlerstanderfassungClient.GenerateZaehlerstanderfassungStartUrlFirma(firmaId.Value);

            await this._externerAnwendungsAbrufer.ZaehlerstandseingabeStarten(zaehlerstandsabfrageUrl, string.Format(lanneno.ExceptionStrings.ZaehlerstandsabfrageOeffnen_mit_PersonNr_0_, firmaId.Value), this);
        }

        private async Task _openRechnungsuebersicht()
        {
            var firmaId = this.GetSelectedFirmaId(Meldung.Rechnungsuebersicht);
            if (!firmaId.HasValue)
                return;

            // Uses the same client and base link as the meter reading entry; only the generated
            // start URL differs.
            var zaehlerstanderfassungClient = new Verwaltung.Clients.Zaehlerstaende.ZaehlerstanderfassungClient(KonfigurationService.Instance.GetLink(GlobalStrings.Link_base_Zaehlerstanderfassung), UserProviderService.Instance);
            var rechnungsuebersichtUrl = zaehlerstanderfassungClient.GenerateRechnungsuebersichtStartUrlFirma(firmaId.Value);
            await this._externerAnwendungsAbrufer.RechnungsuebersichtStarten(rechnungsuebersichtUrl, string.Format(lanneno.ExceptionStrings.RechnungsuebersichtStarten_mit_FirmenNr_0_, firmaId.Value), this);
        }

        /// <summary>
        /// Because this is async void, callers cannot await it, and exceptions after the await are
        /// raised on the UI synchronization context.
        /// </summary>
        private async void _firmaLoeschenUndArchivierenStarten()
        {
            Cursor.Current = Cursors.WaitCursor;
            await this._firmaLoeschenUndArchivieren();
        }

        private async void _ihkIdLoeschenStarten()
        {
            await this._ihkIdLoeschen();
        }
    }
}
