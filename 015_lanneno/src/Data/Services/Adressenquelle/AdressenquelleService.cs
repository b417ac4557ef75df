/*
 * Exposes address sources through the IAdressenquelleRepository given at construction. Get without
 * arguments returns the full list, and Get with an ID returns one entry; both forward the call
 * directly. A missing repository throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Adressenquelle
{
    public class AdressenquelleService : IAdressenquelleService
    {
        private readonly Repositories.Adressenquelle.IAdressenquelleRepository _repository;

        public AdressenquelleService(Repositories.Adressenquelle.IAdressenquelleRepository adressenquelleRepository)
        {
            _repository = adressenquelleRepository ?? throw new ArgumentNullException(nameof(adressenquelleRepository));
        }

        public List<Entities.Adressenquelle.Adressenquelle> Get()
        {
            return _repository.Get();
        }

        public Entities.Adressenquelle.Adressenquelle Get(int adressenquelleID)
        {
            return _repository.Get(adressenquelleID);
        }
    }

}
