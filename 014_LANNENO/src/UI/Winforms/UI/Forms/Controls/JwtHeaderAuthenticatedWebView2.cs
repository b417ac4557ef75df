/*
 * Wraps a header-authenticating web view so that one named header carries a token produced on
 * demand by a factory the caller supplies. InitializeAsync checks the arguments, stores the header
 * name and factory, and then passes GetHeadersToSet to the base initialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

namespace LANNENO.UI.Winforms.UI.Forms.Controls;

public class JwtHeaderAuthenticatedWebView2 : HeaderAuthenticatedWebView2
{
    private string? jwtHeaderName;
    private Func<string>? jwtTokenFactory;
    private IContainer? components;

    public JwtHeaderAuthenticatedWebView2()
    {
        InitializeComponent();
    }

    public JwtHeaderAuthenticatedWebView2(IContainer container)
    {
        container.Add(this);
        InitializeComponent();
    }

    /// <summary>
    /// These checks run synchronously before any await, so bad arguments throw at the call itself
    /// rather than inside the returned task.
    /// </summary>
    public Task InitializeAsync(string headerRequestUriFilter, string jwtHeaderName, Func<string> jwtTokenFactory)
    {

        if (jwtTokenFactory == null)
        {
            throw new ArgumentNullException(nameof(jwtTokenFactory));
        }

        if (string.IsNullOrWhiteSpace(jwtHeaderName))
        {
            throw new ArgumentException("'jwtHeaderName' cannot be null or whitespace.", nameof(jwtHeaderName));
        }

        return InitializeAsyncInternal(headerRequestUriFilter, jwtHeaderName, jwtTokenFactory);
    }

    private async Task InitializeAsyncInternal(string headerRequestUriFilter, string jwtHeaderName, Func<string> jwtTokenFactory)
    {
        // The fields are set before the base initialization, so the header callback finds them
        // assigned whenever it is invoked.
        this.jwtTokenFactory = jwtTokenFactory;
        this.jwtHeaderName = jwtHeaderName;
        await this.InitializeAsync(headerRequestUriFilter, GetHeadersToSet);
    }

    private IEnumerable<KeyValuePair<string, string>> GetHeadersToSet()
    {
        // The factory is called each time this sequence is enumerated, so every enumeration yields
        // the token current at that moment.
        yield return new KeyValuePair<string, string>(this.jwtHeaderName!, this.jwtTokenFactory!());
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }
}
