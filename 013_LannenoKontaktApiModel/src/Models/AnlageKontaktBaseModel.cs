/*
 * Abstract base for the contact-creation models AnlageKontaktModel and
 * GeschaeftspartnerAnlageKontaktItem. It implements IAnlageKontaktItem and, like
 * HochladenKontaktAnlageItem, carries documents as raw bytes. Unlike that type, it has no Firma or
 * Abnahmestelle fields.
 */
namespace Lanneno.Kontakt.Api.Model.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public abstract class AnlageKontaktBaseModel : IAnlageKontaktItem
    {
        public List<HochladenKontaktDokumentAnlageItem> Dokumente { get; set; }

        public KontaktEmailAnlageItem Email { get; set; }

        public bool SetInfoAutomatisch { get; set; }

        public DateTime? WiedervorlagenDatum { get; set; }

        public string Stichwort { get; set; }

        public long? Kontaktart { get; set; }

        public long? KontaktStatus { get; set; }

        public string Info { get; set; }

        public short? BearbeitungsstatusId { get; set; }

        public int? Prioritaet { get; set; }

        public int? WiedervorlagenArtId { get; set; }

        public bool? EnthaeltHinweisExternerTeilnehmer { get; set; }

        public bool? EnthaeltHinweisMitarbeiter { get; set; }

        public long? PreviousKontaktId { get; set; }

        public Guid? PreviousKontaktGuid { get; set; }

        public int? KorrespondenzTypId { get; set; }

        public long AngelegtVon { get; set; }

        public long? MitarbeiterID { get; set; }

        public long? ExternerTeilnehmerID { get; set; }

        /// <summary>
        /// Next to the ids, Mitarbeiter and ExternerTeilnehmer are plain strings; nothing here
        /// keeps each string in step with its id.
        /// </summary>
        public string Mitarbeiter { get; set; }

        public string ExternerTeilnehmer { get; set; }
    }
}
