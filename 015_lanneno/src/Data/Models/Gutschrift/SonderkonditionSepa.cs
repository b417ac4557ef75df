using System;

namespace lanneno.Data.Models.Gutschrift
{
    /// <summary>
    /// Special-condition SEPA credit note. ID and IDRV are separate keys, and Betrag is nullable
    /// while the dates are not, so an unset date stays DateTime.MinValue rather than null.
    /// </summary>
    public class SonderkonditionSepa
    {
        /// <summary>
        /// GutschriftTGSID
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// GutschriftRV-ID
        /// </summary>
        public long IDRV { get; set; }

        /// <summary>
        /// Betrag
        /// </summary>
        public decimal? Betrag { get; set; }

        /// <summary>
        /// Kontoinhaber
        /// </summary>
        public string Kontoinhaber { get; set; }

        /// <summary>
        /// BIC
        /// </summary>
        public string BIC { get; set; }

        /// <summary>
        /// IBAN
        /// </summary>
        public string IBAN { get; set; }

        /// <summary>
        /// Bankname
        /// </summary>
        public string Bankname { get; set; }

        /// <summary>
        /// Rechnungsnr
        /// </summary>
        public string Rechnungsnr { get; set; }

        /// <summary>
        /// Kleinunternehmer
        /// </summary>
        public bool Kleinunternehmer { get; set; }

        /// <summary>
        /// Buchungsdatum
        /// </summary>
        public DateTime Buchungsdatum { get; set; }

        /// <summary>
        /// Erstelldatum
        /// </summary>
        public DateTime Erstelldatum { get; set; }
        /// <summary>
        /// Vorname
        /// </summary>
        public string Vorname { get; set; }

        /// <summary>
        /// Nachname
        /// </summary>
        public string Nachname { get; set; }
        /// <summary>
        /// Firma
        /// </summary>
        public string Firma { get; set; }
        /// <summary>
        /// IDProdukt
        /// </summary>
        public int IDProdukt { get; set; }

        /// <summary>
        /// von Datum
        /// </summary>
        public DateTime Von { get; set; }
        /// <summary>
        /// IDKonfig
        /// </summary>
        public int IDKonfig { get; set; }
    }
}
