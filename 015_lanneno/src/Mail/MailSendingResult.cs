using System.Collections.Generic;

namespace lanneno.Mail;

/// <summary>
/// Result of one send attempt; the parameterless constructor leaves the list null.
/// </summary>
public class MailSendingResult
{
    public MailSendingResult()
    {
    }

    public MailSendingResult(bool success, List<string> correctedAttachmentFileNames, string errorMessage) : this()
    {
        Success = success;
        // A null list is replaced by an empty one, so callers of this constructor can iterate
        // without a check.
        CorrectedAttachmentFileNames = correctedAttachmentFileNames ?? new List<string>();
        ErrorMessage = errorMessage;
    }

    /// <summary>
    /// Gibt an ob das Versenden von E-Mails erfolgreich war.
    /// </summary>
    public bool Success { get; set; }

    /// <summary>
    /// Die korrigierten E-Mail-Anhang-Dateinamen.
    /// </summary>
    public List<string> CorrectedAttachmentFileNames { get; set; }

    /// <summary>
    /// Enthält die Fehlermeldung falls das Versenden nicht erfolgreich war.
    /// </summary>
    public string? ErrorMessage { get; set; }
}
