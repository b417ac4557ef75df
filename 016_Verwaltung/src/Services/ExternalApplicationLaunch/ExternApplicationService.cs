/*
 * Opens four embedded external applications, each in its own ExternalJwtAuthenticatedApplication
 * form, through one shared launcher. Each start method keeps its cached form unless that form is
 * null or already disposed, in which case a new one replaces it. It then reads a backend API
 * address from the configuration singleton and awaits the launcher with the form, start address,
 * title, parent window and backend address. RechnungsuebersichtStarten and
 * ZaehlerstandseingabeStarten use the VERMIETERWEB_BACKEND link, and the other two use
 * ADMIN_BACKEND. Dispose releases whatever forms are still cached.
 */
using lanneno.Data.Repositories.Meldung;
using lanneno.Konfiguration;
using LANNENO.UI.Winforms.UI.Forms;
using LANNENO.UI.Winforms.UI.Forms.BonitaetsCenter;
using LANNENO.UI.Winforms.UI.Forms.LeadManagement;
using LANNENO.UI.Winforms.UI.Forms.Zaehlerstandseingabe;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Verwaltung.Services.ExternalApplicationLaunch
{
    public class ExternApplicationService : IDisposable
    {
        /// <summary>
        /// Each start method has its own cached form, so a repeated call reuses the same window
        /// instead of building a new one.
        /// </summary>
        private ExternalJwtAuthenticatedApplication rechnungsuebersichtForm;
        private ExternalJwtAuthenticatedApplication zaehleranalyseForm;
        private ExternalJwtAuthenticatedApplication bonitaetscenterForm;
        private ExternalJwtAuthenticatedApplication leadmanageme;
        /// <summary>
        /// Created once in the constructor from the given MeldungRepository and shared by all four
        /// start methods.
        /// </summary>
        private readonly ExternalApplicationLauncher _externalApplicationLauncher;

        public ExternApplicationService(MeldungRepository meldungRepository)
        {
            _externalApplicationLauncher = new ExternalApplicationLauncher(meldungRepository);
        }

        public async Task RechnungsuebersichtStarten(Uri startUrl, string formTitle, IWin32Window parentForm)
        {
            // A disposed form cannot be shown again, for example after the user has closed it, so
            // a new instance is created for that case.
            if (rechnungsuebersichtForm == null || rechnungsuebersichtForm.IsDisposed)
            {
                rechnungsuebersichtForm = new RechnungsuebersichtForm();
            }

            // The address is read on every call rather than stored, so each launch uses whatever
            // the configuration returns at that moment.
            Uri backendApiUri = KonfigurationService.Instance.GetLink(ApplicationEnum.VERMIETERWEB_BACKEND);

            await _externalApplicationLauncher.LaunchExternalJwtAuthenticatedApplication(rechnungsuebersichtForm, startUrl, formTitle, parentForm, backendApiUri);
        }

        public async Task ZaehlerstandseingabeStarten(Uri startUrl, string formTitle, IWin32Window parentForm)
        {
            if (zaehleranalyseForm == null || zaehleranalyseForm.IsDisposed)
            {
                zaehleranalyseForm = new ZaehlerstandseingabeForm();
            }

            Uri backendApiUri = KonfigurationService.Instance.GetLink(ApplicationEnum.VERMIETERWEB_BACKEND);

            await _externalApplicationLauncher.LaunchExternalJwtAuthenticatedApplication(zaehleranalyseForm, startUrl, formTitle, parentForm, backendApiUri);
        }

        public async Task BonitaetsfensterOeffnen(Uri startUrl, string formTitle, IWin32Window parentForm)
        {
            if (bonitaetscenterForm == null || bonitaetscenterForm.IsDisposed)
            {
                bonitaetscenterForm = new BonitaetscenterForm();
            }

            Uri backendApiUri = KonfigurationService.Instance.GetLink(ApplicationEnum.ADMIN_BACKEND);

            await _externalApplicationLauncher.LaunchExternalJwtAuthenticatedApplication(bonitaetscenterForm, startUrl, formTitle, parentForm, backendApiUri);
        }


        public async Task LeadManagementOeffnen(Uri startUrl, string formTitle, IWin32Window parentform)
        {
            if (leadmanageme == null || leadmanageme.IsDisposed)
            {
                leadmanageme = new LeadManagementForm();
            }

            Uri backendApiUri = KonfigurationService.Instance.GetLink(ApplicationEnum.ADMIN_BACKEND);

            await _externalApplicationLauncher.LaunchExternalJwtAuthenticatedApplication(leadmanageme, startUrl, formTitle, parentform, backendApiUri);
        }

        public void Dispose()
        {
            Dispose(true);
            // Follows the standard dispose pattern, so a derived class that overrides
            // Dispose(bool) gets the same call sequence.
            GC.SuppressFinalize(this);
        }


        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null-conditional calls skip forms whose start method was never called, and
                // the fields keep their references afterwards.
                rechnungsuebersichtForm?.Dispose();
                zaehleranalyseForm?.Dispose();
                bonitaetscenterForm?.Dispose();
                leadmanageme?.Dispose();
            }
        }
    }
}
