/*
 * Fields for changing an existing contact. It does not implement IAnlageKontaktItem and has no
 * contact id, documents or AngelegtVon. Instead it records BearbeitetVon and an optional
 * AccountGuid.
 */
namespace Lanneno.Kontakt.Api.Model.Models
{
    using System;

    public class UpdateKontaktModel
    {
        public UpdateKontaktEmailModel Email { get; set; }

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

        public int? KorrespondenzTypId { get; set; }

        public long BearbeitetVon { get; set; }

        /// <summary>
        /// Bearbeitungsdatum is a nullable DateTime here but a byte array on KontaktItem, so values
        /// cannot be copied directly between the two.
        /// </summary>
        public DateTime? Bearbeitungsdatum { get; set; }

        public DateTime? ErstkontaktAm { get; set; }

        public string Bemerkung { get; set; }

        public Guid? AccountGuid { get; set; }

        public long? MitarbeiterID { get; set; }

        public long? ExternerTeilnehmerID { get; set; }
    }
}
