using System.Collections.Generic;
using System.IO;
using lanneno.Data.Entities.Mail;
using lanneno.Mail;

namespace Verwaltung
{
    /// <summary>
    /// Mail sending of the user form (access data mail): hands on to Verwaltung.Formulare.MailService
    /// (SOAP SoapEmailSendenMitAnhang); the files named as attachments are read from disk.
    /// </summary>
    internal static class EmailHandler
    {
        /// <summary>
        /// imagePath is the folder the callers take the attachment files from; the files are named
        /// with their full path already.
        /// </summary>
        public static MailSendingResult SoapEmailSenden(string absender, string empfaenger, string cc, string betreff, string text, string[] anhaenge, string imagePath, string absenderName)
        {
            var attachments = new List<LannenoMailAttachment>();
            foreach (string file in anhaenge ?? new string[0])
            {
                if (File.Exists(file))
                {
                    attachments.Add(new LannenoMailAttachment(File.ReadAllBytes(file), Path.GetFileName(file)));
                }
            }
            return new Verwaltung.Formulare.MailService().SendEmail(absender, empfaenger, cc, "", betreff, text, attachments, absenderName);
        }
    }

    /// <summary>
    /// Mail settings of the user form: the subject of the access data mail. The text is not in the
    /// code, so it is empty.
    /// </summary>
    internal class EmailSubjectSettings
    {
        public static EmailSubjectSettings Default { get; } = new EmailSubjectSettings();

        public string Anrede { get; set; } = "";
    }
}
