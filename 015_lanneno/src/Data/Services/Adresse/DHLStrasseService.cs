/*
 * A read-only layer over DHLStrasseRepository that returns street lists filtered by one postcode,
 * by a place name, by a list of postcodes, or by postcodes combined with a place. Every method
 * forwards its arguments unchanged.
 */
using lanneno.Data.Entities.DHL;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Adresse
{
    public class DHLStrasseService
    {
        private readonly Repositories.DHL.DHLStrasseRepository _repository;

        public DHLStrasseService(Repositories.DHL.DHLStrasseRepository dhlStrasseRepository)
        {
            _repository = dhlStrasseRepository ?? throw new ArgumentNullException(nameof(dhlStrasseRepository));
        }

        public List<DHLStrasse> GetByPlz(string plz)
        {
            return _repository.GetByPlz(plz);
        }

        /// <summary>
        /// Returns streets, not places: the place name is passed to the repository's string
        /// overload of Get.
        /// </summary>
        public List<DHLStrasse> GetAlleOrte(string ort)
        {
            return _repository.Get(ort);
        }

        public List<DHLStrasse> Get(List<string> plzListe, string ort)
        {
            return _repository.Get(plzListe, ort);
        }

        public List<DHLStrasse> Get(List<string> plzListe)
        {
            return _repository.Get(plzListe);
        }
    }
}
