/*
 * Forwards reads and saves of FirstSaleAnschreibenAnhang lists to its repository:
 * GetByAnschreibenID calls the repository's Get with the given ID, and Save returns whatever list
 * the repository's Save returns. The constructor throws ArgumentNullException for a null
 * repository, so both methods can rely on it.
 */
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.Data.Repositories.FirstSale.Anschreiben;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenAnhangService
    {
        private readonly FirstSaleAnschreibenAnhangRepository firstSaleAnschreibenAnhangRepository;

        public FirstSaleAnschreibenAnhangService(FirstSaleAnschreibenAnhangRepository firstSaleAnschreibenAnhangRepository)
        {
            this.firstSaleAnschreibenAnhangRepository = firstSaleAnschreibenAnhangRepository ?? throw new ArgumentNullException(nameof(firstSaleAnschreibenAnhangRepository));
        }

        public List<FirstSaleAnschreibenAnhang> GetByAnschreibenID(long firstSaleAnschreibenID) => firstSaleAnschreibenAnhangRepository.Get(firstSaleAnschreibenID);
        public List<FirstSaleAnschreibenAnhang> Save(List<FirstSaleAnschreibenAnhang> firstSaleAnschreibenAnhaenge) => firstSaleAnschreibenAnhangRepository.Save(firstSaleAnschreibenAnhaenge);
    }
}
