using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Mail;
using lanneno.Mail;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Mail sending as frmEmailVorschau uses it: the mail goes out through the server
    /// (SOAP SoapEmailSendenMitAnhang), which stores the attachments and reports the names it
    /// stored them under; the body is put together from greeting, text and signature.
    /// </summary>
    internal class MailService
    {
        public MailSendingResult SendEmail(string absender, string empfaenger, string cc, string bcc, string betreff, string body, List<LannenoMailAttachment> anhaenge, string absenderName)
        {
            string result = Program.apiClients.ModuleSystem.SoapEmailSendenMitAnhang(absender, empfaenger, cc, bcc, betreff, body,
                JsonConverter.SerializeToJson(anhaenge ?? new List<LannenoMailAttachment>()), absenderName);

            return JsonConverter.DeserializeToObject<MailSendingResult>(result)
                   ?? new MailSendingResult(false, null, "Der Server hat kein Ergebnis des E-Mail-Versands geliefert.");
        }

        /// <summary>
        /// Greeting, text and (if given) signature, each part on its own paragraph.
        /// </summary>
        public string AppendSignature(string grussformel, string text, string signatur = null)
        {
            string body = grussformel + Environment.NewLine + Environment.NewLine + text;
            if (!string.IsNullOrEmpty(signatur))
                body += Environment.NewLine + Environment.NewLine + signatur;
            return body;
        }
    }
}
