/*
 * A stored contact document: it inherits name, type, path and VirtualFileId from
 * KontaktDokumentAnlageItem. It adds its own id and Guid, plus optional links to a Firma, a
 * Kontakt, a Kontaktart and a date.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class KontaktDokumentItem : KontaktDokumentAnlageItem
    {
        public long KontaktDokumentId { get; set; }

        public Guid KontaktDokumentGuid { get; set; }

        public long? FirmaId { get; set; }

        public Guid? FirmaGuid { get; set; }

        public long? KontaktId { get; set; }

        public Guid? KontaktGuid { get; set; }

        public long? Kontaktart { get; set; }

        public DateTime? Datum { get; set; }
    }
}
