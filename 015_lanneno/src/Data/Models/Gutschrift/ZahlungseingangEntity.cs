using System;

namespace lanneno.Data.Models.Gutschrift
{
    /// <summary>
    /// Incoming payment used for credit notes. MwStFaktor and MwSt are both nullable and stored
    /// side by side; nothing here keeps them consistent with Betrag, so whoever fills one must set
    /// the others.
    /// </summary>
    public class ZahlungseingangEntity
    {
        /// <summary>
        /// Unset dates on this type default to DateTime.MinValue, since none of them are nullable.
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// Betrag
        /// </summary>
        public decimal? Betrag { get; set; }

        /// <summary>
        /// Nummer
        /// </summary>
        public string Nummer { get; set; }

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
        /// Kleinunternehmer
        /// </summary>
        public bool Kleinunternehmer { get; set; }

        /// <summary>
        /// Ländercode
        /// </summary>
        public string LKZ { get; set; }

        /// <summary>
        /// IDUser
        /// </summary>
        public long IDUser { get; set; }

        /// <summary>
        /// VP-ID
        /// </summary>
        public string VPID { get; set; }

        /// <summary>
        /// ProduktID
        /// </summary>
        public int ProduktID { get; set; }

        /// <summary>
        /// von Datum
        /// </summary>
        public DateTime Von { get; set; }
        /// <summary>
        /// IDKonfig
        /// </summary>
        public int IDKonfig { get; set; }

        /// <summary>
        /// Gutschriftsart
        /// </summary>
        public int Gutschriftsart { get; set; }

        /// <summary>
        /// Mehrwertsteuer-Faktor
        /// </summary>
        public decimal? MwStFaktor { get; set; }

        /// <summary>
        /// Mehrwertsteuer absolut
        /// </summary>
        public decimal? MwSt { get; set; }
    }
}
