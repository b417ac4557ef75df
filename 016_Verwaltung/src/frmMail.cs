using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using lanneno.Extensions;

namespace Verwaltung
{
    /// <summary>
    /// Hands a prepared mail with attachments to the user's mail program (frmEmailVorschau's
    /// correspondence button): the mail is written as an unsent .eml file and opened.
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmMail : Form
    {
        /// <summary>
        /// Addresses may be separated by ";" or ","; empty ones are left out.
        /// </summary>
        public void SendMail(string empfaenger, string betreff, string text, string[] anhaenge, string bcc, string cc)
        {
            using (MailMessage mail = new MailMessage())
            {
                // Writing the file needs a sender; the mail program opening the unsent mail puts
                // in the user's own account.
                mail.From = new MailAddress("noreply@localhost");
                AddAddresses(mail.To, empfaenger);
                AddAddresses(mail.CC, cc);
                AddAddresses(mail.Bcc, bcc);
                mail.Subject = betreff ?? "";
                mail.Body = text ?? "";
                mail.Headers.Add("X-Unsent", "1");
                foreach (string anhang in anhaenge ?? new string[0])
                {
                    if (File.Exists(anhang))
                    {
                        mail.Attachments.Add(new Attachment(anhang));
                    }
                }

                string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".eml");
                mail.Save(path);
                Process.Start(path);
            }
        }

        private static void AddAddresses(MailAddressCollection collection, string addresses)
        {
            if (string.IsNullOrWhiteSpace(addresses))
            {
                return;
            }

            foreach (string address in addresses.Split(';', ','))
            {
                if (!string.IsNullOrWhiteSpace(address))
                {
                    collection.Add(address.Trim());
                }
            }
        }
    }
}
