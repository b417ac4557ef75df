using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

/// <summary>
/// The main MailtoUrl class.
/// </summary>
public static class MailtoUrl
{
    /// <summary>
    /// A utility class to generate mailto uri with mail content (recipients, cc, bcc, subject, body) for .NET's classic Form land.
    /// </summary>
    /// <returns>
    /// MailtoUrl uri as a string.
    /// </returns>
    /// <param name='message'>
    /// A MailMessage instance.
    /// </param>
    public static string GenUrl(this MailMessage message)
    {
        // The address list is followed by "?" and the header tokens, which are joined with "&".
        var headers = message.GenTokens().Skip(message.To.Any() ? 1 : 0).ToList();
        return "mailto:" + Convert(message.To) + (headers.Any() ? "?" + string.Join("&", headers) : "");
    }

    /// <summary>
    /// Public and mutable, so changing it changes how every later generated link separates
    /// addresses.
    /// </summary>
    public static string sperator = ";";
    private static string Convert(MailAddressCollection a)
    {
        // Only the address is kept, and display names are dropped. Each address is
        // percent-escaped, so "@" becomes "%40".
        return string.Join(sperator, a.Select(r => Uri.EscapeDataString(r.Address)));
    }

    private static IEnumerable<string> GenTokens(this MailMessage message)
    {
        // With no To recipients, the first token is a header such as "cc=…".
        if (message.To.Any())
        {
            yield return Convert(message.To);
        }

        if (message.CC.Any())
        {
            yield return "cc=" + Convert(message.CC);
        }

        if (message.Bcc.Any())
        {
            yield return "bcc=" + Convert(message.Bcc);
        }

        // A subject or body made only of whitespace is left out.
        if (!string.IsNullOrWhiteSpace(message.Subject))
        {
            yield return "subject=" + Uri.EscapeDataString(message.Subject);
        }

        if (!string.IsNullOrWhiteSpace(message.Body))
        {
            yield return "body=" + Uri.EscapeDataString(message.Body);
        }
    }
}
