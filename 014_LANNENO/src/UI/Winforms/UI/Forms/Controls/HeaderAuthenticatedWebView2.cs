/*
 * Extends the WebView2 control so that requests matching one URI filter carry extra HTTP headers
 * supplied by a caller's factory. InitializeAsync checks its arguments, stores the filter and
 * factory, subscribes to core initialization and awaits EnsureCoreWebView2Async. When core
 * initialization succeeds, the completion handler registers the filter for every resource context,
 * hooks WebResourceRequested and sets IsInitialized. Each matching request then calls the factory
 * again and writes its pairs into that request's headers. Dispose reverses those registrations.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace LANNENO.UI.Winforms.UI.Forms.Controls
{
    public class HeaderAuthenticatedWebView2 : WebView2
    {
        private string headerRequestUriFilter;
        private Func<IEnumerable<KeyValuePair<string, string>>> headersToSetFactory;
        private IContainer components;
        /// <summary>
        /// Shared by all instances and used only to report a failed core initialization.
        /// </summary>
        private static readonly ILogger logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<HeaderAuthenticatedWebView2>();

        [DefaultValue(false)]
        public bool IsInitialized { get; private set; } = false;

        public HeaderAuthenticatedWebView2()
        {
            InitializeComponent();
        }

        public HeaderAuthenticatedWebView2(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public Task InitializeAsync(string headerRequestUriFilter, Func<IEnumerable<KeyValuePair<string, string>>> headersToSetFactory)
        {
            // IsInitialized turns true only in the completion handler after success, so once that
            // has happened further calls do nothing.
            if (IsInitialized)
            {
                return Task.CompletedTask;
            }

            if (string.IsNullOrWhiteSpace(headerRequestUriFilter))
            {
                throw new ArgumentException($"'{nameof(headerRequestUriFilter)}' cannot be null or whitespace.", nameof(headerRequestUriFilter));
            }

            if (headersToSetFactory is null)
            {
                throw new ArgumentNullException(nameof(headersToSetFactory));
            }

            // Because this method is not async, the argument exceptions above are thrown straight
            // to the caller instead of being stored in the returned task.
            return InitializeAsyncInternal(headerRequestUriFilter, headersToSetFactory);
        }

        private async Task InitializeAsyncInternal(string headerRequestUriFilter, Func<IEnumerable<KeyValuePair<string, string>>> headersToSetFactory)
        {
            this.headerRequestUriFilter = headerRequestUriFilter;
            this.headersToSetFactory = headersToSetFactory;
            // Subscribed before EnsureCoreWebView2Async so the completion event cannot be raised
            // before the handler is attached.
            CoreWebView2InitializationCompleted += HeaderAuthenticatedWebView2_CoreWebView2InitializationCompleted;

            await EnsureCoreWebView2Async();
        }

        private void UpdateRequestHeaders(CoreWebView2HttpRequestHeaders headers)
        {
            // The factory runs once per intercepted request, so changed values are used on the
            // next request without reinitializing.
            foreach (var header in headersToSetFactory())
            {
                headers.SetHeader(header.Key, header.Value);
            }
        }

        private void HeaderAuthenticatedWebView2_CoreWebView2InitializationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2InitializationCompletedEventArgs e)
        {
            if (!e.IsSuccess)
            {
                logger.LogError(e.InitializationException, "Exception während der Initialisierung des Webviews");
                return;
            }

            // Only requests whose URI matches this filter raise WebResourceRequested; the All
            // context covers every kind of resource.
            CoreWebView2.AddWebResourceRequestedFilter(headerRequestUriFilter, Microsoft.Web.WebView2.Core.CoreWebView2WebResourceContext.All);
            CoreWebView2.WebResourceRequested += CoreWebView2_WebResourceRequested;
            // Set last, so Dispose removes the filter and handler only when both were actually
            // registered.
            IsInitialized = true;
        }

        private void CoreWebView2_WebResourceRequested(object sender, Microsoft.Web.WebView2.Core.CoreWebView2WebResourceRequestedEventArgs e)
        {
            UpdateRequestHeaders(e.Request.Headers);
        }

        protected override void Dispose(bool disposing)
        {
            // Both constructors create components, so after construction only the disposing flag
            // decides whether this cleanup runs.
            if (disposing && components != null)
            {
                CoreWebView2InitializationCompleted -= HeaderAuthenticatedWebView2_CoreWebView2InitializationCompleted;

                if (IsInitialized)
                {
                    CoreWebView2.RemoveWebResourceRequestedFilter(headerRequestUriFilter, Microsoft.Web.WebView2.Core.CoreWebView2WebResourceContext.All);
                    CoreWebView2.WebResourceRequested -= CoreWebView2_WebResourceRequested;
                }

                components.Dispose();
            }

            // Base disposal runs whether or not the managed cleanup above ran.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
