/*
 * Flat record of ids, status text, contract dates, a decimal Verbrauch with its Verbrauch_Von
 * date, a decimal AbschlagBrutto with Abschlag_Von, address text and an ASID. Only
 * Kuendigung_NaechstMoeglich is nullable; the other dates read DateTime.MinValue when unset.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class Vertrag
    {
        public int VertragsId { get; set; }
        public int Kundennummer { get; set; }
        public int Vertragsnummer { get; set; }
        public int KuendigungStatusID { get; set; }
        public string VertragsStatusBeschreibung { get; set; }
        public DateTime? Kuendigung_NaechstMoeglich { get; set; }
        /// <summary>
        /// Kuendigung_Frist is held as text, not as a date or a number.
        /// </summary>
        public string Kuendigung_Frist { get; set; }
        public DateTime Vertragsbeginn { get; set; }
        public DateTime Vertragsende { get; set; }
        public string MaLo { get; set; }
        public string Messung { get; set; }
        public string Tarif { get; set; }
        public string Sparte { get; set; }
        public decimal Verbrauch { get; set; }
        public DateTime Verbrauch_Von { get; set; }
        public string Lieferadresse { get; set; }
        public string Rechnungsadresse { get; set; }
        public decimal AbschlagBrutto { get; set; }
        public DateTime Abschlag_Von { get; set; }
        public string Kundenname { get; set; }
        public long ASID { get; set; }
    }
}
