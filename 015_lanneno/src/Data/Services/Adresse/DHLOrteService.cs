/*
 * A read-only layer over DHLOrteRepository for looking up places by postcode and postcodes by
 * place name. Each method forwards its argument unchanged and returns the repository's list.
 */
using lanneno.Data.Entities.DHL;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Adresse
{
    public class DHLOrteService
    {
        private readonly Repositories.DHL.DHLOrteRepository _repository;

        public DHLOrteService(Repositories.DHL.DHLOrteRepository dhlOrteRepository)
        {
            _repository = dhlOrteRepository ?? throw new ArgumentNullException(nameof(dhlOrteRepository));
        }

        public List<DHLOrt> Get(string plz)
        {
            return _repository.Get(plz);
        }

        /// <summary>
        /// Differs from Get only in calling the repository's GetAll instead of Get.
        /// </summary>
        public List<DHLOrt> GetAlleOrte(string plz)
        {
            return _repository.GetAll(plz);
        }

        public List<string> GetPLZ(string ort)
        {
            return _repository.GetPLZ(ort);
        }
    }
}
