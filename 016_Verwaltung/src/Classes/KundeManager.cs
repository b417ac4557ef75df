using System.Collections.Generic;
using Lanneno.Api.Model.Filter.Kunden;
using Lanneno.Api.Model.Models.Kunden;
using Verwaltung.Clients.Kunde;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Kundendaten für die Formulare; reicht die Abfragen an die Clients weiter.
    /// </summary>
    public class KundeManager
    {
        private readonly KundenkategorieClient _kundenkategorieClient = new KundenkategorieClient();

        /// <summary>
        /// Kundenkategorien, optional gefiltert; ohne Filter alle.
        /// </summary>
        public IEnumerable<Kundenkategorie> GetKundenkategorie(KundenkategorieFilter filter)
        {
            return _kundenkategorieClient.GetKundenkategorie(filter);
        }
    }
}
