/*
 * Flat row shape without TableName or key attributes that puts an ID beside its Produkt, status,
 * Firma, Strasse/PLZ/Ort, person name and Zaehler fields.
 */
using System;
using lanneno.Data.Entities.Kunden;

namespace lanneno.Data.Entities.AS.Views
{
    public class AbnahmestellenView
    {
        public long ID { get; set; }
        public string Produkt { get; set; }
        public int ProduktID { get; set; }
        /// <summary>
        /// Both the numeric ASStatusID and the AbnahmestellenStatus text are carried, so callers
        /// need no lookup to show the status.
        /// </summary>
        public int ASStatusID { get; set; }
        public string AbnahmestellenStatus { get; set; }
        public long IDFirma { get; set; }
        public string Firma { get; set; }
        /// <summary>
        /// Nullable, so a row without a Mitgliedsnr holds null rather than 0.
        /// </summary>
        public int? Mitgliedsnr { get; set; }
        public string KundenStatus { get; set; }
        public string Strasse { get; set; }
        public string Hausnr { get; set; }
        /// <summary>
        /// Hausnr and PLZ are strings, so leading zeros and suffixes are kept as read.
        /// </summary>
        public string PLZ { get; set; }
        public string Ort { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        /// <summary>
        /// Nullable long; a missing value stays null instead of 0.
        /// </summary>
        public long? JahresverbrauchInKwh { get; set; }
        public DateTime? Liefertermin {get;set;}
        public string Zaehlernummer { get; set; }
        public string Zaehlpunkt { get; set; }
    }
}
