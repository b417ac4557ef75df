/*
 * Carries a document's bytes and file name alongside an ErrorMessage field.
 */
namespace Lanneno.Kontakt.Api.Model
{
    public class KontaktDokumentReturnItem
    {
        public byte[] Datei { get; set; }

        public string Dateiname { get; set; }

        public string ErrorMessage { get; set; }
    }
}
