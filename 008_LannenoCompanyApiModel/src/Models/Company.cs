namespace Lanneno.Company.Api.Model.Models
{
    public class Company
    {
        /// <summary>
        /// Dienstleister-ID
        /// </summary>
        public int ServiceProviderID { get; set; }

        /// <summary>
        /// Provider-specific ident number of the firm.
        /// </summary>
        public string IdentNr { get; set; }

        /// <summary>
        /// Must have at least two characters when this object serves as the search filter.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Handelsname
        /// </summary>
        public string Handelsname { get; set; }

        /// <summary>
        /// Länder-ID
        /// </summary>
        public string Land { get; set; }

        /// <summary>
        /// Bundesland-ID
        /// </summary>
        public string Bundesland { get; set; }

        /// <summary>
        /// Postleitzahl
        /// </summary>
        public string PLZ { get; set; }

        /// <summary>
        /// Ort
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Straße
        /// </summary>
        public string Strasse { get; set; }

        /// <summary>
        /// Hausnummer
        /// </summary>
        public string HausNr { get; set; }

        /// <summary>
        /// Hausnummer Zusatz
        /// </summary>
        public string HausNrZusatz { get; set; }

        /// <summary>
        /// Postfach
        /// </summary>
        public string Postfach { get; set; }
    }
}
