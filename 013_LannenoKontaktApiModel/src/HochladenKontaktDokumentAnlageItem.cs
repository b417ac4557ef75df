/*
 * Describes one document to upload: its name, its type string and the file content as a byte
 * array.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System.ComponentModel.DataAnnotations;

    public class HochladenKontaktDokumentAnlageItem
    {
        public string Dateiname { get; set; }

        public string DateiTyp { get; set; }

        public byte[] Datei { get; set; }
    }
}
