using System;
using lanneno.Data.Entities.AS.Netztyp;
using lanneno.Data.Repositories.AS.Netztyp;

namespace lanneno.Data.Services.AS.Netztyp
{
    /// <summary>
    /// Serviceklasse für Lesezugriff auf die Gasdruckstufentabelle
    /// </summary>
    public class GasDruckstufeService
    {
        /// <summary>
        /// Backing repository for gas pressure levels; this service only reads.
        /// </summary>
        private readonly GasDruckstufeRepository _gasDruckstufeRepository;

        public GasDruckstufeService(GasDruckstufeRepository gasDruckstufeRepository)
        {
            _gasDruckstufeRepository = gasDruckstufeRepository ?? throw new ArgumentNullException(nameof(gasDruckstufeRepository));
        }

        /// <summary>
        /// Gibt einen Gasdruck anhand seiner ID zurück
        /// </summary>
        /// <returns>Ein Gasdruck anhand seiner id</returns>
        public GasDruckstufe GetByID(int gasDruckstufeId)
        {
            // The result for an unknown ID is whatever the repository returns.
            return _gasDruckstufeRepository.GetByID(gasDruckstufeId);
        }
    }
}
