/*
 * Flat result row for a customer search, keyed by a long ID and typed by KundenTypID.
 */
using System;

namespace lanneno.Data.Entities.Kunden.Views
{
    public class KundensucheView
    {
        public long ID { get; set; }
        public int KundenTypID { get; set; }
        public string Firma { get; set; }
        /// <summary>
        /// Mitgliedsnr may be null, whereas PLZ and Hausnr are strings, so a leading zero or a
        /// house number such as 12a is kept as entered.
        /// </summary>
        public Nullable<int> Mitgliedsnr { get; set; }
        public string Strasse { get; set; }
        public string Hausnr { get; set; }
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string KundenStatus { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
    }
}
