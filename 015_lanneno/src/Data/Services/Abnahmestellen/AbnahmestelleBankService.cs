/*
 * Passes bank-data requests for delivery points straight to the AbnahmestelleBankRepository
 * supplied at construction. It adds no logic of its own. It offers one lookup by point ID and
 * product, one insert, and one batch check over many point IDs. Construction throws
 * ArgumentNullException when no repository is given.
 */
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Abnahmestellen
{
    public class AbnahmestelleBankService
    {
        private readonly Repositories.AS.AbnahmestelleBankRepository _abnahmestelleBankRepository;

        public AbnahmestelleBankService(Repositories.AS.AbnahmestelleBankRepository abnahmestelleBankRepository)
        {
            _abnahmestelleBankRepository = abnahmestelleBankRepository ?? throw new ArgumentNullException(nameof(abnahmestelleBankRepository));
        }

        public Entities.AS.AbnahmestelleBank AbnahmestelleBankAbnahmestelleErmitteln(long asid, enumProduct produkt)
        {
            return _abnahmestelleBankRepository.Get(asid, produkt);
        }

        public Entities.AS.AbnahmestelleBank AbnahmestelleBankHinzufuegen(Entities.AS.AbnahmestelleBank abnahmestelleBank)
        {
            return _abnahmestelleBankRepository.Insert(abnahmestelleBank);
        }

        /// <summary>
        /// Hands the whole ID sequence to the repository in one call, and the repository decides
        /// which IDs come back in the returned list.
        /// </summary>
        public List<long> BankdatenInAbnahmestellenVorhanden(IEnumerable<long> abnahmestellenIds)
        {
            return _abnahmestelleBankRepository.BankdatenInAbnahmestellenVorhanden(abnahmestellenIds);
        }
    }
}
