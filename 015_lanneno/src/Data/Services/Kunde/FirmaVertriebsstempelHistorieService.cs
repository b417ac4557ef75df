/*
 * Reads and writes the per-firm sales stamp history by combining two repositories. The status
 * repository supplies the IDs of the last successful runs, and the history repository turns those
 * IDs into history rows or stores new ones. Both repositories must be non-null when the class is
 * constructed.
 */
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Entities.Kunden;


namespace lanneno.Data.Services.Kunde
{
    public class FirmaVertriebsstempelHistorieService
    {
        private readonly FirmaVertriebsstempelHistorieRepository _firmaVertriebsstempelHistorieRepository;
        private readonly FirmaVertriebsstempelHistorieStatusRepository _firmaVertriebsstempelHistorieStatusRepository;

        public FirmaVertriebsstempelHistorieService(
            FirmaVertriebsstempelHistorieRepository firmaVertriebsstempelHistorieRepository,
            FirmaVertriebsstempelHistorieStatusRepository firmaVertriebsstempelHistorieStatusRepository)
        {
            _firmaVertriebsstempelHistorieRepository = firmaVertriebsstempelHistorieRepository ?? throw new System.ArgumentNullException(nameof(firmaVertriebsstempelHistorieRepository));
            _firmaVertriebsstempelHistorieStatusRepository = firmaVertriebsstempelHistorieStatusRepository ?? throw new System.ArgumentNullException(nameof(firmaVertriebsstempelHistorieStatusRepository));
        }

        /// <summary>
        /// Holt die Historiendaten, die beim letzten erfolgreichen Aufruf erhoben wurden.
        /// </summary>
        /// <param name="ausnahmeHistorieStatusID">ID der laufenden Verarbeitung, die als Kriterium nicht berücksichtigt wird.</param>
        public System.Collections.Generic.List<FirmaVertriebsstempelHistorie> GetHistorieLetzteErfolgreicherStatus(int ausnahmeHistorieStatusID)
        {
            // The given ID is passed on so that the run currently in progress is left out when the
            // last successful runs are chosen.
            var letzteErfolgreicheHistorienStatusIds = _firmaVertriebsstempelHistorieStatusRepository.GetLetzteErfolgreicheStatusIDs(ausnahmeHistorieStatusID);

            // The rows returned are those recorded under the selected status IDs, and they form
            // the baseline that callers compare fresh data against.
            return _firmaVertriebsstempelHistorieRepository.GetAktuelleFirmaVertriebsstempel(letzteErfolgreicheHistorienStatusIds);
        }

        /// <summary>
        /// Speichert die Daten in die Firmenvertriebsstempelhistorie.
        /// </summary>
        public void Save(System.Collections.Generic.List<FirmaVertriebsstempelHistorie> firmaVertriebsstempelHistories)
        {
            // The whole list goes to the repository in one call, with no filtering or validation
            // here.
            _firmaVertriebsstempelHistorieRepository.Insert(firmaVertriebsstempelHistories);
        }
    }
}
