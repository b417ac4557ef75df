/*
 * Upload result: a Success flag and, optionally, the VirtualFileID of the file.
 */
namespace Lanneno.Kontakt.Api.Model
{
    public class KontaktDokumentHochladenResponse
    {
        public int? VirtualFileID { get; set; }

        public bool Success { get; set; }
    }
}
