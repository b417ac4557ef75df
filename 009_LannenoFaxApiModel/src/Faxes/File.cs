/*
 * One named attachment whose Content FileValidator checks as Base64 text.
 */
namespace Lanneno.Fax.Api.Model.Faxes
{
    public class File
    {
        public string FileName { get; set; }

        public string Content { get; set; }
    }
}
