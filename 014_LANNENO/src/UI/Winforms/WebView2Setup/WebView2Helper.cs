/*
 * Makes sure the WebView2 runtime is installed before a WebView2 control is used. InitializeAsync
 * reads the setup path and the reinstall flag from KonfigurationService. It then probes for the
 * runtime. If the runtime is missing, it either runs the bundled setup silently and waits for it,
 * or throws. Only after that step completes may it initialize the control.
 */
using System;
using System.Threading.Tasks;

using lanneno.Konfiguration;

using System.Reflection;
using System.IO;
using System.Diagnostics;

namespace LANNENO.UI.Winforms.WebView2Setup
{
    public static class WebView2Helper
    {
        public static Task InitializeAsync(Microsoft.Web.WebView2.WinForms.WebView2 webView2Control, bool initializeWebView2Control = true)
        {
            String RelativePathConst = "WebView2SetupRelativePath";
            String InstallMissingRuntimeConst = "WebView2RuntimeNachinstallieren";

            // Both configuration values are read again on every call.
            return InitializeAsyncInternal(
                webView2SetupRelativePath: KonfigurationService.Instance.GetValue<String>(RelativePathConst, true),
                installMissingRuntime: KonfigurationService.Instance.GetValue<Boolean>(InstallMissingRuntimeConst, true),
                webView2Control: webView2Control,
                initializeWebView2Control: initializeWebView2Control);
        }

        private static async Task InitializeAsyncInternal(String webView2SetupRelativePath, Boolean installMissingRuntime, Microsoft.Web.WebView2.WinForms.WebView2 webView2Control, Boolean initializeWebView2Control)
        {
            await EnsureWebView2Runtime(webView2SetupRelativePath, installMissingRuntime);

            if (initializeWebView2Control)
            {
                // Runs only after the runtime check or install has finished. Callers passing false
                // get just the runtime check.
                await webView2Control.EnsureCoreWebView2Async();
            }
        }

        private static Task EnsureWebView2Runtime(String webView2SetupRelativePath, Boolean installMissingRuntime)
        {
            try
            {
                // The version string is discarded. The call only serves as a probe that throws
                // WebView2RuntimeNotFoundException when no runtime is installed.
                _ = Microsoft.Web.WebView2.Core.CoreWebView2Environment.GetAvailableBrowserVersionString();
                return Task.CompletedTask;
            }
            catch (Microsoft.Web.WebView2.Core.WebView2RuntimeNotFoundException ex)
            {
                if (installMissingRuntime)
                {
                    return InstallWebView2Runtime(webView2SetupRelativePath);
                }

                // Other exception types from the probe are not caught here and reach the caller.
                throw new AggregateException("Die Anwendung kann nicht initialisiert werden, da die erforderliche Browserumgebung (Microsoft Edge) nicht installiert ist.", ex);
            }
        }

        private static Task InstallWebView2Runtime(String webView2SetupRelativePath)
        {
            return Task.Run(() => {
                // The relative setup path is resolved against the entry assembly's folder, not the
                // working directory.
                String ruheDirectory = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                String pathSetup = Path.Combine(ruheDirectory, webView2SetupRelativePath);

                Process process = Process.Start(pathSetup, "/silent /install");

                // Blocks a thread-pool thread, so the returned task completes when the installer
                // process exits.
                process.WaitForExit();
            });
        }
    }
}
