/*
 * References one document by name, type, path and VirtualFileId; KontaktDokumentItem extends it
 * with contact and document identifiers.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System.ComponentModel.DataAnnotations;

    public class KontaktDokumentAnlageItem
    {
        public string Dateiname { get; set; }

        public string DateiTyp { get; set; }

        public string Pfad { get; set; }

        public int VirtualFileId { get; set; }
    }
}
