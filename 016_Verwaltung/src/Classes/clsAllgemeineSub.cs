using System.Collections.Generic;
using lanneno.Data.Entities.Mail;
using lanneno.Mail;

namespace Verwaltung
{
    /// <summary>
    /// Legacy mail helper: sends through the server like Verwaltung.Formulare.MailService.
    /// </summary>
    internal static class clsAllgemeineSub
    {
        internal static MailSendingResult SoapEmailSendenMitAnhang(string absender, string empfaenger, string kopieAn, string blindkopieAn, string betreff, string text, List<LannenoMailAttachment> anhaenge, string absenderName)
            => new Formulare.MailService().SendEmail(absender, empfaenger, kopieAn, blindkopieAn, betreff, text, anhaenge, absenderName);
    }
}
