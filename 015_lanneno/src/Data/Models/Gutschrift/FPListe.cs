namespace lanneno.Data.Models.Gutschrift
{
    /// <summary>
    /// One row of a commission list per partner and statement. The amounts are nullable, so a
    /// missing value stays distinct from zero and callers must handle null before summing.
    /// </summary>
    public class FPListe
    {
        /// <summary>
        /// Abrechnungs-Nr
        /// </summary>
        public string AbrechnungNr { get; set; }

        /// <summary>
        /// Vertriebspartner-ID
        /// </summary>
        public string VPID { get; set; }

        /// <summary>
        /// Usergruppe
        /// </summary>
        public string Usergruppe { get; set; }

        /// <summary>
        /// Abrechnungsbasis 
        /// </summary>
        public decimal? Abrechnungsbasis { get; set; }

        /// <summary>
        /// Provision Betrag
        /// </summary>
        public decimal? Provision { get; set; }
    }
}
