/*
 * Request body that names a single contact document by its numeric KontaktDokumentId.
 */
namespace Lanneno.Kontakt.Api.Model
{
    public class KontaktDokumentHerunterladenRequestBody
    {
        public long KontaktDokumentId { get; set; }
    }
}
