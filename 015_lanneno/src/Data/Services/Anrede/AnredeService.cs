using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Anrede;
using lanneno.Data.Repositories.Anrede;

namespace lanneno.Data.Services.Anrede
{
    /// <summary>
    /// Read-only access to salutations, passing each call to the repository unchanged.
    /// </summary>
    public class AnredeService
    {
        private readonly AnredeRepository _anredeRepository;

        public AnredeService(AnredeRepository anredeRepository)
        {
            _anredeRepository = anredeRepository ?? throw new ArgumentNullException(nameof(anredeRepository));
        }

        /// <summary>
        /// Gibt eine Anrede anhand seiner ID zurück
        /// </summary>
        /// <returns>Eine Anrede anhand seiner id</returns>
        public AnredeEntity Get(int anredeId)
        {
            // The result for an unknown ID is whatever the repository returns.
            return _anredeRepository.GetAnrede(anredeId);
        }

        /// <summary>
        /// Gibt eine Anredeliste zurück
        /// </summary>
        public List<AnredeEntity> Get()
        {
            return _anredeRepository.GetAnredeListe();
        }
    }
}
