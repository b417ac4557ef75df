namespace lanneno.Data.Repositories.Risikomanagement.Filter
{
    /// <summary>
    /// Filter für die Grid-Abfragen der Risikokategorie.
    /// </summary>
    public class RisikoKategorieFilter
    {
        /// <summary>
        /// ID des Kundentyps
        /// </summary>
        public int KundenTypID { get; set; }

        /// <summary>
        /// ID des Bonitätsproduktes
        /// </summary>
        public int BonitaetProduktID { get; set; }

        /// <summary>
        /// Betrag von
        /// </summary>
        public decimal BetragVon { get; set; }

        /// <summary>
        /// Betrag bis
        /// </summary>
        public decimal BetragBis { get; set; }

        /// <summary>
        /// Primärschlüssel der Kategorie
        /// </summary>
        public int PrimaryKey { get; set; }

        /// <summary>
        /// Gültig von
        /// </summary>
        public System.DateTime GueltigVon { get; set; }

        /// <summary>
        /// Gültig bis
        /// </summary>
        public System.DateTime GueltigBis { get; set; }
        
    }
}
