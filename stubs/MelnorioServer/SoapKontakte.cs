using System.Data;
using System.Globalization;
using System.ServiceModel;
using System.Text;
using System.Text.Json;

namespace MelnorioServer;

// Stands in for the application server's operations of the contacts, letters and e-mail jobs:
// phone numbers, cover letters and mail sending.
public partial interface IMelnorioService
{
    [OperationContract(Action = "http://tempuri.org/GetFullNumber")]
    string GetFullNumber(long? landesvorwahlID, string number);

    [OperationContract(Action = "http://tempuri.org/GetFirstSaleAnschreiben")]
    string GetFirstSaleAnschreiben();

    [OperationContract(Action = "http://tempuri.org/DeleteFirstSaleAnschreiben")]
    void DeleteFirstSaleAnschreiben(int[] firstSaleAnschreibenIds);

    [OperationContract(Action = "http://tempuri.org/SoapEmailSendenMitAnhang")]
    string SoapEmailSendenMitAnhang(string absender, string empfaenger, string kopieAn, string blindkopieAn, string betreff, string text,
        string anhaengeJson, string absenderName);
}

public sealed partial class MelnorioSoapService
{
    /// <summary>
    /// The number with its country's dialling code ("+49" and the number, as 015
    /// KundeTelefonNrService.GetFullNumber builds it); null without a known country.
    /// </summary>
    public string GetFullNumber(long? landesvorwahlID, string number)
    {
        DataTable table = _database.Query("SELECT Landesvorwahl FROM tblLaenderkennzeichen WHERE ID = $1", (object)landesvorwahlID ?? DBNull.Value);
        return table.Rows.Count == 0 ? null : "+" + table.Rows[0][0] + number;
    }

    /// <summary>
    /// The first-sale cover letters as a JSON list (015 FirstSaleAnschreiben), each with the name of its
    /// queue priority.
    /// </summary>
    public string GetFirstSaleAnschreiben()
        => EntityRows.Json(_database.Query("SELECT a.*, p.Bezeichnung AS MailQueuePrioritaet FROM tblFirstSaleAnschreiben a "
            + "LEFT JOIN tblMailQueuePrioritaet p ON p.ID = a.VersandPrioritaet ORDER BY a.Stichwort"));

    /// <summary>
    /// Deletes the cover letters with the given keys.
    /// </summary>
    public void DeleteFirstSaleAnschreiben(int[] firstSaleAnschreibenIds)
        => _database.Query("DELETE FROM tblFirstSaleAnschreiben WHERE ID = ANY($1)", firstSaleAnschreibenIds ?? new int[0]);

    /// <summary>
    /// "Sends" the mail: no mail server is rebuilt here, the mail with its attachments is written as an
    /// .eml file into the folder the setting Mail__Ablageordner names (default: Mailausgang beside the
    /// server). Answers a MailSendingResult as JSON: the attachments' names as stored (characters a file
    /// name cannot hold replaced, repeated names numbered); no recipient is an error.
    /// </summary>
    public string SoapEmailSendenMitAnhang(string absender, string empfaenger, string kopieAn, string blindkopieAn, string betreff, string text,
        string anhaengeJson, string absenderName)
    {
        if (string.IsNullOrWhiteSpace(empfaenger))
        {
            return JsonSerializer.Serialize(new { Success = false, CorrectedAttachmentFileNames = new List<string>(), ErrorMessage = "Kein Empfänger angegeben." });
        }
        var names = new List<string>();
        var parts = new StringBuilder();
        string boundary = "=_" + Guid.NewGuid().ToString("N");
        using (JsonDocument attachments = JsonDocument.Parse(string.IsNullOrEmpty(anhaengeJson) ? "[]" : anhaengeJson))
        {
            foreach (JsonElement attachment in attachments.RootElement.EnumerateArray())
            {
                string name = attachment.TryGetProperty("FileName", out JsonElement n) && n.ValueKind == JsonValueKind.String ? n.GetString() : "Anhang";
                name = string.Concat(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
                string unique = name;
                for (int i = 2; names.Contains(unique, StringComparer.OrdinalIgnoreCase); i++)
                {
                    unique = Path.GetFileNameWithoutExtension(name) + " (" + i + ")" + Path.GetExtension(name);
                }
                names.Add(unique);
                string bytes = attachment.TryGetProperty("FileBytes", out JsonElement b) && b.ValueKind == JsonValueKind.String ? b.GetString() : "";
                parts.Append("--").Append(boundary).Append("\r\nContent-Type: application/octet-stream; name=\"").Append(unique)
                    .Append("\"\r\nContent-Transfer-Encoding: base64\r\nContent-Disposition: attachment; filename=\"").Append(unique).Append("\"\r\n\r\n")
                    .Append(Convert.ToBase64String(Convert.FromBase64String(bytes), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n");
            }
        }
        string Header(string value) => "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(value ?? "")) + "?=";
        var mail = new StringBuilder()
            .Append("From: ").Append(string.IsNullOrEmpty(absenderName) ? "" : Header(absenderName) + " ").Append('<').Append(absender).Append(">\r\n")
            .Append("To: ").Append(empfaenger).Append("\r\n");
        if (!string.IsNullOrWhiteSpace(kopieAn)) mail.Append("Cc: ").Append(kopieAn).Append("\r\n");
        if (!string.IsNullOrWhiteSpace(blindkopieAn)) mail.Append("Bcc: ").Append(blindkopieAn).Append("\r\n");
        mail.Append("Subject: ").Append(Header(betreff)).Append("\r\n")
            .Append("Date: ").Append(DateTime.Now.ToString("r", CultureInfo.InvariantCulture)).Append("\r\n")
            .Append("MIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n")
            .Append("--").Append(boundary).Append("\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n")
            .Append(Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""), Base64FormattingOptions.InsertLineBreaks)).Append("\r\n")
            .Append(parts).Append("--").Append(boundary).Append("--\r\n");
        MailAblegen(mail.ToString());
        return JsonSerializer.Serialize(new { Success = true, CorrectedAttachmentFileNames = names, ErrorMessage = (string)null });
    }

    /// <summary>
    /// Writes a mail as an .eml file into the folder the setting Mail__Ablageordner names (default: Mailausgang beside
    /// the server).
    /// </summary>
    internal static void MailAblegen(string mail)
    {
        string folder = Environment.GetEnvironmentVariable("Mail__Ablageordner") ?? Path.Combine(AppContext.BaseDirectory, "Mailausgang");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture) + "-" + Guid.NewGuid().ToString("N")[..8] + ".eml"),
            mail, new UTF8Encoding(false));
    }
}
