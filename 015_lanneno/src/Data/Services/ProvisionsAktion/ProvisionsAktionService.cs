/*
 * Gives read access to commission campaigns for a product by passing each call to its repository.
 * Results can be narrowed to one site ID or to current campaigns. The constructor rejects a null
 * repository, so the methods never work against one.
 */
using lanneno.Data.Entities.ProvisionsAktion;
using lanneno.Data.Repositories.ProvisionsAktion;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.ProvisionsAktion
{
    public class ProvisionsAktionService
    {
        private readonly ProvisionsAktionRepository _provisionsAktionRepository;

        public ProvisionsAktionService(ProvisionsAktionRepository provisionsAktionRepository)
        {
            _provisionsAktionRepository = provisionsAktionRepository ?? throw new ArgumentNullException("provisionsAktionRepository");
        }

        public List<ProvisionsAktionEntity> Get(enumProduct produkt)
        {
            return _provisionsAktionRepository.Get(produkt);
        }

        public List<ProvisionsAktionEntity> Get(enumProduct produkt, long asid)
        {
            return _provisionsAktionRepository.Get(produkt, asid);
        }

        /// <summary>
        /// Which campaigns count as current is decided inside the repository call.
        /// </summary>
        public List<ProvisionsAktionEntity> GetAktuelleProvisionsAktionen(enumProduct produkt)
        {
            return _provisionsAktionRepository.GetAktuelleProvisionsAktionen(produkt);
        }
    }
}
