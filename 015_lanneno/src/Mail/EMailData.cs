/*
 * Holds the parts of one email as plain settable values: subject, greeting, body, signature,
 * recipient, CC and BCC lines, sender and an attachment list, with no checks or defaults.
 */
using lanneno.Data.Entities.Mail;
using System.Collections.Generic;

namespace lanneno.Mail;

public class EMailData
{
    public string Betreff { get; set; }
    public string Grussformel { get; set; }
    public string Body { get; set; }
    public string Signatur { get; set; }
    public string Empfaenger { get; set; }
    public string CC { get; set; }
    public string BCC { get; set; }
    public string Absender { get; set; }
    public List<LannenoMailAttachment> Anhaenge { get; set; }
}
