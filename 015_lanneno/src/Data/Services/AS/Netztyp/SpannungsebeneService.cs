using System;
using System.Collections.Generic;
using lanneno.Data.Entities.AS.Netztyp;
using lanneno.Data.Repositories.AS.Netztyp;

namespace lanneno.Data.Services.AS.Netztyp
{
    /// <summary>
    /// Serviceklasse für Lesezugriff auf die Spannungsebenetabelle
    /// </summary>
    public class SpannungsebeneService
    {
        /// <summary>
        /// Backing repository for voltage levels; this service never writes to it.
        /// </summary>
        private readonly SpannungsebeneRepository _spannungsebeneRepository;

        public SpannungsebeneService(SpannungsebeneRepository spannungsebeneRepository)
        {
            _spannungsebeneRepository = spannungsebeneRepository ?? throw new ArgumentNullException(nameof(spannungsebeneRepository));
        }

        /// <summary>
        /// Gibt alle verfügbaren Spannungsebenene zurück
        /// </summary>
        /// <returns>Alle vorhandenen Spannungsebenen</returns>
        public List<Spannungsebene> Get()
        {
            // Returns the repository list as is, with no sorting or filtering added here.
            return _spannungsebeneRepository.Get();
        }

        /// <summary>
        /// Gibt eine Spannungsebene anhand seiner ID zurück
        /// </summary>
        /// <returns>Eine Spannungsebene anhand seiner id</returns>
        public Spannungsebene GetByID(int spannungsebeneId)
        {
            // The result for an unknown ID is whatever the repository returns.
            return _spannungsebeneRepository.GetByID(spannungsebeneId);
        }
    }
}
