/*
 * Contact fields common to HochladenKontaktAnlageItem, KontaktAnlageItem, KontaktItem and
 * AnlageKontaktBaseModel, so code can read or set them on any of these.
 */
namespace Lanneno.Kontakt.Api.Model.Models
{
    using System;

    /// <summary>
    /// Dokumente, Email and the Firma and Kontakt ids are left out, because the implementers
    /// declare them with differing types or not at all.
    /// </summary>
    public interface IAnlageKontaktItem 
    {
        bool SetInfoAutomatisch { get; set; }

        DateTime? WiedervorlagenDatum { get; set; }

        string Stichwort { get; set; }

        long? Kontaktart { get; set; }

        long? KontaktStatus { get; set; }

        string Info { get; set; }

        short? BearbeitungsstatusId { get; set; }

        int? Prioritaet { get; set; }

        int? WiedervorlagenArtId { get; set; }

        bool? EnthaeltHinweisExternerTeilnehmer { get; set; }

        bool? EnthaeltHinweisMitarbeiter { get; set; }

        long? PreviousKontaktId { get; set; }

        int? KorrespondenzTypId { get; set; }

        long AngelegtVon { get; set; }

        long? MitarbeiterID { get; set; }

        long? ExternerTeilnehmerID { get; set; }
    }
}
