/*
 * Describes a mail attachment as raw bytes plus its file name.
 */
namespace lanneno.Data.Entities.Mail;

public interface IAttachment
{
    byte[] FileBytes { get; set; }
    string FileName { get; set; }
}
