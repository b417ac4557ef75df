using Lanneno.Api.Model.Filter.Kunden;
using Lanneno.Api.Model.Models.Kunden;
using Lanneno.Api.Rest.Client;
using Microsoft.Extensions.Logging;

namespace Verwaltung.Clients.Kunde
{
    using lanneno;
    using lanneno.Services;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Client für den Zugriff auf Kundenkategorie-Endpunkte.
    /// </summary>
    internal class KundenkategorieClient
    {
        /// <summary>
        /// Shared by all instances because the field is static.
        /// </summary>
        private static readonly ILogger _logger = ServiceFactory.LoggerFactory.CreateLogger<KundenkategorieClient>();

        /// <summary>
        /// Ruft alle Kundenkategorien ab, optional gefiltert nach ID oder Name.
        /// </summary>
        /// <param name="filter">Optionaler Filter für Kundenkategorie.</param>
        /// <returns>Enumeration von Kundenkategorie-Objekten.</returns>
        public IEnumerable<Kundenkategorie> GetKundenkategorie(KundenkategorieFilter? filter = null)
        {
            try
            {
                // A missing filter becomes an empty one, so both ID and name are passed unset and
                // all categories are requested.
                filter ??= new KundenkategorieFilter();
                return LannenoApplication.Instance.MelnorioClient.Kundenkategorie_Get(filter.KundenkategorieID, filter.KundenkategorieName);
            }
            catch (ApiException ex)
            {
                _logger.LogError(ex, "Fehlermeldung: {Message}", ex.Message);
                // An API failure yields an empty sequence, so callers cannot tell a failure from
                // having no categories.
                return Enumerable.Empty<Kundenkategorie>();
            }
        }
    }
}
