using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno.User;
using LANNENO.UI.Winforms.UI.Forms.Controls;
using LANNENO.UI.Winforms.WebView2Setup;

namespace LANNENO.UI.Winforms.UI.Forms;

/// <summary>
/// Window that shows an external web application in a WebView2. Every request to the
/// application's backend carries the current user's JWT (under the header name given) and the
/// package JWT, so the web application signs the user in without a log-in of its own.
/// </summary>
public class ExternalJwtAuthenticatedApplication : Form
{
    private const string PackageJwtHeaderName = "LANNENO_PackageJWT";
    private readonly HeaderAuthenticatedWebView2 webView;

    public ExternalJwtAuthenticatedApplication()
    {
        webView = new HeaderAuthenticatedWebView2 { Dock = DockStyle.Fill };
        Controls.Add(webView);
        Size = new System.Drawing.Size(1200, 800);
        StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>True once the web view is set up and sends the headers.</summary>
    public bool IsInitialized => webView.IsInitialized;

    /// <summary>
    /// Makes sure the WebView2 runtime is there, then sets up the web view so that requests to
    /// backendUrl carry the user's JWT (fetched fresh for every request) and the package JWT.
    /// With debugMode the browser's developer tools can be opened.
    /// </summary>
    public async Task InitializeAsync(UserProviderService userProviderService, string backendUrl, string userJwtHeaderName,
        string packageJwt, bool debugMode)
    {
        if (userProviderService == null)
        {
            throw new ArgumentNullException(nameof(userProviderService));
        }

        if (string.IsNullOrWhiteSpace(backendUrl))
        {
            throw new ArgumentException("'backendUrl' cannot be null or whitespace.", nameof(backendUrl));
        }

        await WebView2Helper.InitializeAsync(webView, false);

        IEnumerable<KeyValuePair<string, string>> HeadersToSet()
        {
            yield return new KeyValuePair<string, string>(userJwtHeaderName, userProviderService.GetCurrentUserJwt());
            if (!string.IsNullOrEmpty(packageJwt))
            {
                yield return new KeyValuePair<string, string>(PackageJwtHeaderName, packageJwt);
            }
        }

        await webView.InitializeAsync(backendUrl.TrimEnd('*') + "*", HeadersToSet);

        if (!webView.IsInitialized)
        {
            throw new InvalidOperationException("Die Browseransicht konnte nicht initialisiert werden.");
        }

        webView.CoreWebView2.Settings.AreDevToolsEnabled = debugMode;
        webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = debugMode;
    }

    /// <summary>Opens the page in the web view and brings the window to the front.</summary>
    public Task NavigateAsync(Uri url)
    {
        if (url == null)
        {
            throw new ArgumentNullException(nameof(url));
        }

        webView.Source = url;
        if (WindowState == FormWindowState.Minimized)
        {
            WindowState = FormWindowState.Normal;
        }
        Activate();
        return Task.CompletedTask;
    }
}
