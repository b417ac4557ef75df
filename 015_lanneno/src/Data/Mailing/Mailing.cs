/*
 * Turns one string of e-mail addresses into a list of MailAddress objects. Semicolons and commas
 * both count as separators. Each entry is checked with the given EmailValidator, and only entries
 * that pass are added. An entry that fails validation is logged at trace level. An exception for
 * one entry is logged as an error, and the loop goes on with the next entry.
 */
namespace lanneno.Data.Mailing;

using System;
using System.Collections.Generic;
using Entities.EMailAdressen;
using Microsoft.Extensions.Logging;
using System.Net.Mail;
using System.Text;
using Validation.Email;

public class Mailing
{
    private static readonly ILogger Log = ServiceFactory.LoggerFactory.CreateLogger<Mailing>();

    public static List<MailAddress> CreateAndCheckEmailString(string emailsString, EmailValidator validator)
    {
        var mailingList = new List<MailAddress>();

        if (!string.IsNullOrWhiteSpace(emailsString))
        {
            foreach (var emailString in emailsString.Trim().Replace(';', ',').Split(new []{','}, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    var mail = new Email {EmailAdresse = emailString};
                    if (validator.Validate(mail).IsValid)
                    {
                        var mailAdress = new MailAddress(mail.EmailAdresse, "", Encoding.UTF8);
                        mailingList.Add(mailAdress);
                    }
                    else
                    {
                        Log.LogTrace("E-Mail-Adresse falsch: {EmailAdresse}", mail.EmailAdresse);
                    }
                }
                catch (Exception e)
                {
                    // The log entry holds the full input string, not just the entry that failed.
                    Log.LogError(e, "E-Mail-Syntaxfehler: {EmailString}", emailsString);
                }
            }
        }

        // Null, empty or whitespace-only input gives an empty list, never null.
        return mailingList;
    }
}
