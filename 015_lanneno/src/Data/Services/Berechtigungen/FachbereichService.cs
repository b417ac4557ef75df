using System;
using System.Collections.Generic;
using lanneno.Data.Repositories.Fachbereich;

using lanneno.Data.Repositories.Berechtigungen.Rollen;

namespace lanneno.Data.Services.Berechtigungen
{
    /// <summary>
    /// Dienst für die Verwaltung von Fachbereichen.
    /// Bietet Methoden zum Abrufen von Fachbereichen unter Ausschluss bestimmter IDs.
    /// </summary>
    public class FachbereichService
    {
        // Das FachbereichRepository wird für den Datenzugriff verwendet.
        private FachbereichRepository _fachbereichRepository;

        /// <summary>
        /// Konstruktor der FachbereichService-Klasse.
        /// </summary>
        /// <param name="repository">Das FachbereichRepository.</param>
        /// <exception cref="ArgumentNullException">Wenn repository null ist wird die relevante ArgumentNullException ausgelöst.</exception>
        public FachbereichService(FachbereichRepository repository)
        {
            // _fachbereichRepository wird überprüft um sicherzustellen, dass es nicht null ist.
            _fachbereichRepository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        /// <summary>
        /// Holt eine Liste von Fachbereichen, mit Ausnahme solcher mit einer bestimmten ID.
        /// </summary>
        /// <returns>Eine Liste von Fachbereichen ohne die angegebene ID.</returns>
        public List<Entities.Fachbereich.Fachbereich> GetExceptZero()
        {
            // Eine Liste von Ganzzahlen wird erstellt, die die Fachbereiche enthält, die ausgeschlossen werden sollen.
            List<int> ids = new List<int> { 0 };
            // ID 0 is the only excluded department here; callers needing other exclusions use
            // GetExcept.
            return _fachbereichRepository.GetExcept(ids);
        }

        /// <summary>
        /// Holt eine Liste von Fachbereichen ohne die angegebenen IDs.
        /// </summary>
        /// <param name="ids">Die auszuschließenden IDs.</param>
        /// <returns>Eine Liste von Fachbereichen</returns>
        public List<Entities.Fachbereich.Fachbereich> GetExcept(IEnumerable<int> ids)
        {
            // The ID list is passed through unchanged, so empty or duplicate IDs are left to the
            // repository.
            return _fachbereichRepository.GetExcept(ids);
        }
    }
}
