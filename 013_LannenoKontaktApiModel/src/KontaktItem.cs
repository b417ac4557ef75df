/*
 * Represents an existing contact together with its stored documents and stored e-mail. It
 * implements IAnlageKontaktItem, so it shares the contact fields used for creation. It adds
 * KontaktId and KontaktGuid, plus creation and edit data.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    using Lanneno.Kontakt.Api.Model.Models;

    public class KontaktItem : IAnlageKontaktItem
    {
        /// <summary>
        /// Unlike the creation types, Dokumente and Email use the stored variants
        /// KontaktDokumentItem and KontaktEmailItem, which carry their own ids.
        /// </summary>
        public List<KontaktDokumentItem> Dokumente { get; set; }

        public KontaktEmailItem Email { get; set; }

        public bool SetInfoAutomatisch { get; set; }

        public long KontaktId { get; set; }

        public Guid KontaktGuid { get; set; }

        public DateTime? Datum { get; set; }

        public DateTime? AngelegtAm { get; set; }

        public short? DokumentIstImKundenportal { get; set; }

        /// <summary>
        /// Here Bearbeitungsdatum is a byte array, while BearbeitetAm is a DateTime;
        /// UpdateKontaktModel declares a Bearbeitungsdatum of type DateTime? instead.
        /// </summary>
        public byte[] Bearbeitungsdatum { get; set; }

        public DateTime BearbeitetAm { get; set; }

        public long BearbeitetVon { get; set; }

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
    }
}
