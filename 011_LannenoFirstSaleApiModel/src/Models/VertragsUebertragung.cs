/*
 * Record of session, contract, date, recipient, names and two consent flags, plus a nested
 * ClientInformation. SessionId and Empfaengeremail start as string.Empty; the other strings start
 * null.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class VertragsUebertragung
    {
        public string SessionId { get; set; } = string.Empty;
        public int VertragsId { get; set; }
        public DateTime Uebertragungsdatum { get; set; }
        public string Empfaengeremail { get; set; } = string.Empty;
        public string TrackingToken { get; set; }
        /// <summary>
        /// A Variante that was never set is Guid.Empty.
        /// </summary>
        public Guid Variante { get; set; }
        public string Grund { get; set; }
        public ClientInformation ClientInformation { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool EinwilligungDatenuebertragungLanneno { get; set; }
        public bool EinwilligungDatenuebertragungHv { get; set; }
    }
}
