using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Adressenquelle;

namespace Verwaltung.Clients.Adressenquelle
{
    /// <summary>
    /// Diese Klasse ist für das Laden der Adressenquellen verantwortlich.
    /// </summary>
    public class AdressenquelleClient
    {
        /// <summary>
        /// Für die API
        /// </summary>
        /// <returns></returns>
        public List<lanneno.Data.Entities.Adressenquelle.Adressenquelle> GetAdressenquellen()
        {
            // The result from SqlDB is copied into a new List, so callers can change it without
            // touching the source.
            return Program.apiClients.SqlDB.Adressenquelle_Get().ToList();
        }
        
        /// <summary>
        /// Sets the client identifiers before any request is made.
        /// </summary>
        public AdressenquelleClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }
}
