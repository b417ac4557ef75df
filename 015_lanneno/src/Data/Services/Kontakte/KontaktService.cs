/*
 * Forwards contact queries and bulk reassignments to KontakteRepository. The constructor rejects a
 * null repository, so every method can use it directly.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.Data.Repositories.Kontakt;

namespace lanneno.Data.Services.Kontakte
{
    using Kontakt = lanneno.Data.Entities.Kontakt.Kontakt;
    public class KontaktService
    {
        private KontakteRepository _kontakteRepository;

        public KontaktService(KontakteRepository repository)
        {
            _kontakteRepository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        /// <summary>
        /// Returns true whenever the repository call returns. A failure shows up only as an
        /// exception from the repository.
        /// </summary>
        public bool KontakteMitarbeiterUmschreiben(long userID, IEnumerable<long> kontaktIDs)
        {
            _kontakteRepository.UpdateMitarbeiterInKontakte(userID, kontaktIDs);
            return true;
        }

        /// <summary>
        /// Replaces userIDAlt with userIDNeu for the given contacts. As above, the result is always
        /// true.
        /// </summary>
        public bool KontakteExterneTeilnehmerUmschreiben(long userIDAlt,long userIDNeu, IEnumerable<long> kontaktIDs)
        {
            _kontakteRepository.UpdateExternerTeilnehmerInKontakte(userIDAlt,userIDNeu, kontaktIDs);
            return true;

        }

        public List<KontaktView> GetKontakte(IKontaktViewFilter filter)
        {
            return _kontakteRepository.GetKontaktViewListe(filter);

        }

        public Kontakt GetKontakt(long kontaktID)
        {
            return _kontakteRepository.GetKontakt(kontaktID);
        }
    }
}
