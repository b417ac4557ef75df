/*
 * Opens a JWT-authenticated embedded form and points it at a start address. The title is always
 * set. The form is shown only if MdiManager reports no open form of its type. Initialization runs
 * once per form. If it fails, the user sees repository message 8 with the exception text, the form
 * is disposed and no navigation happens. Otherwise the form navigates to startUrl.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno.Data.Repositories.Meldung;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.User;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms;

namespace Verwaltung.Services.ExternalApplicationLaunch;

public class ExternalApplicationLauncher
{
    private readonly MeldungRepository _meldungRepository;

    public ExternalApplicationLauncher(MeldungRepository meldungRepository)
    {
        _meldungRepository = meldungRepository;
    }

    public async Task LaunchExternalJwtAuthenticatedApplication(
        ExternalJwtAuthenticatedApplication form,
        Uri startUrl,
        string formTitle,
        IWin32Window parentForm,
        Uri baseURL)
    {
        form.Text = formTitle;
        // A null result means no form of this type is open; an already open one is not shown again
        // but is still initialized and navigated.
        if (MdiManager.IsFormAlreadyOpen(form.GetType()) == null)
        {
            form.Show(parentForm);
        }

        if (form.IsInitialized == false)
        {
            try
            {
                // Signs the embedded view in with the user token under the name LANNENO_UserJWT plus
                // the package token; a missing LANNENO_PackageJWT setting is not checked here.
                await form.InitializeAsync(UserProviderService.Instance, $"{baseURL}",
                    "LANNENO_UserJWT", KonfigurationService.Instance.GetValue<string>("LANNENO_PackageJWT", true)!,
                    KonfigurationService.Instance.GetValue<bool>("LANNENO_Debug_Mode", true));
            }
            catch (Exception ex)
            {
                // The error text joins the Beschreibung of message 8 and the exception message on
                // separate lines.
                MessageBoxLanneno.ShowErrorMessage(_meldungRepository.Get(8).Beschreibung + Environment.NewLine + ex.Message);
                form.Dispose();
                return;
            }
        }

        // Reached when the form was already initialized or initialization just succeeded.
        await form.NavigateAsync(startUrl);
    }
}
