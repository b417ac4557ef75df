using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Repositories.Adressenquelle;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Services.Adressenquelle;
using lanneno.Data.Services.Kunde;
using lanneno.Data.Validation.Adressenquelle;

namespace Verwaltung.Services
{
    /// <summary>
    /// Factory class for creating service instances with proper dependency injection.
    /// Promotes Winforms best practices by centralizing service creation logic.
    /// </summary>
    public static class ServiceFactory
    {
        /// <summary>
        /// Creates a new instance of KundeService with all required dependencies properly injected.
        /// This method ensures consistent service instantiation throughout the application.
        /// </summary>
        /// <returns>A properly configured KundeService instance</returns>

        public static global::lanneno.Data.Services.Kunde.KundeService CreateKundeService()
        {
            // Create dependencies using their singleton instances
            var kundenRepository = global::lanneno.Data.Repositories.Kunden.KundenRepository.Current;
            // These repositories are shared through their Current instances, so every KundeService
            // made here works against the same repository objects.
            var asRepository = global::lanneno.Data.Repositories.AS.ASRepository.Current;
            var laenderkennzeichenRepository = global::lanneno.Data.Repositories.Adresse.LaenderkennzeichenRepository.Current;
            var adressenquelleRepository = AdressenquelleRepository.Current;

            // Create service dependencies
            var kundeTelefonNrService = new global::lanneno.Data.Services.Kunde.KundeTelefonNrService(laenderkennzeichenRepository);
            // The validator and both services are created new on each call, so callers get their
            // own instances of these and no state is shared between them.
            var adressenquelleValidator = new AdressenquelleValidator();
            var adressenquelleService = new AdressenquelleService(adressenquelleRepository);

            // Create and return the KundeService with proper dependency injection
            return new global::lanneno.Data.Services.Kunde.KundeService(
                kundenRepository,
                asRepository,
                kundeTelefonNrService,
                adressenquelleValidator,
                adressenquelleService);
        }
    }
}
