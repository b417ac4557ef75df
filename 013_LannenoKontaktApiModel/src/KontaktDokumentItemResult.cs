/*
 * Outcome for one document: a SuccessResult level, an error text and the document itself.
 */
namespace Lanneno.Kontakt.Api.Model
{
    public class KontaktDokumentItemResult
    {
        public SuccessResult Success { get; set; }

        public string ErrorMessage { get; set; }

        public KontaktDokumentItem KontaktDokumentItem { get; set; }
    }
}
