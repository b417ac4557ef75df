/*
 * Holds the data for creating a contact whose documents come as raw file bytes, together with an
 * optional e-mail. It implements IAnlageKontaktItem, so code written against that interface can
 * read and set its shared contact fields. The Firma and the Abnahmestelle can each be given either
 * by numeric id or by Guid.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System;
    using System.Collections.Generic;

    using Lanneno.Kontakt.Api.Model.Models;

    public class HochladenKontaktAnlageItem : IAnlageKontaktItem
    {
        /// <summary>
        /// Each entry carries the file content itself in Datei rather than a path.
        /// </summary>
        public List<HochladenKontaktDokumentAnlageItem> Dokumente { get; set; }

        public KontaktEmailAnlageItem Email { get; set; }

        public bool SetInfoAutomatisch { get; set; }

        public long? FirmaId { get; set; }

        public Guid? FirmaGuid { get; set; }

        public long? ASID { get; set; }

        public Guid? AbnahmestelleGuid { get; set; }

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

        /// <summary>
        /// AngelegtVon is a non-nullable long, so it stays 0 unless it is set.
        /// </summary>
        public long AngelegtVon { get; set; }

        public DateTime? ErstkontaktAm { get; set; }

        public int? TerminMitGeschaeftsfuehrerGewuenschtId { get; set; }

        public string Bemerkung { get; set; }

        public int? InsolvenzId { get; set; }

        public long? MitarbeiterID { get; set; }

        public long? ExternerTeilnehmerID { get; set; }
    }
}
