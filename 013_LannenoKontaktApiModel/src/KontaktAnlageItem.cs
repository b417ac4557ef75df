/*
 * Holds the data for creating a contact whose documents are referenced by path and VirtualFileId
 * instead of carrying file bytes, plus an optional e-mail. It implements IAnlageKontaktItem and
 * has nearly the same fields as HochladenKontaktAnlageItem. It lacks PreviousKontaktGuid, so a
 * previous contact can only be named here by PreviousKontaktId.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System;
    using System.Collections.Generic;

    using Lanneno.Kontakt.Api.Model.Models;

    public class KontaktAnlageItem : IAnlageKontaktItem
    {
        /// <summary>
        /// Entries name their files by Pfad and VirtualFileId rather than by content.
        /// </summary>
        public List<KontaktDokumentAnlageItem> Dokumente { get; set; }

        public KontaktEmailAnlageItem Email { get; set; }

        public long? FirmaId { get; set; }

        public Guid? FirmaGuid { get; set; }

        public long? ASID { get; set; }

        public Guid? AbnahmestelleGuid { get; set; }

        /// <summary>
        /// A plain bool, so it is false unless it is set.
        /// </summary>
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

        public int? KorrespondenzTypId { get; set; }

        public long AngelegtVon { get; set; }

        public DateTime? ErstkontaktAm { get; set; }

        public int? TerminMitGeschaeftsfuehrerGewuenschtId { get; set; }

        public string Bemerkung { get; set; }

        public int? InsolvenzId { get; set; }

        public long? MitarbeiterID { get; set; }

        public long? ExternerTeilnehmerID { get; set; }
    }
}
