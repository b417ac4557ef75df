/*
 * Reads the product list from its repository and can filter out products whose IDs appear in a
 * given set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Produkt;
using lanneno.Data.Repositories.Produkt;

namespace lanneno.Data.Services.Produkte
{
    public class ProduktService
    {
        private readonly ProduktRepository _produktRepositor;

        public ProduktService(ProduktRepository produktRepositor)
        {
            _produktRepositor = produktRepositor;
        }

        public List<ProduktEntity> GetProdukte()
        {
            return _produktRepositor.Get();
        }

        public List<ProduktEntity> GetProdukteExcept(IEnumerable<int> ids)
        {
            // Loads the full list on each call and keeps products whose ID is not in ids.
            // Duplicates in ids have no extra effect.
            return GetProdukte().Where(x => !ids.Contains(x.ID)).ToList();
        }
    }
}
