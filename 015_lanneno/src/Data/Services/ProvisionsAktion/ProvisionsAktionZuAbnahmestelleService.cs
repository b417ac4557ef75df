/*
 * Reads and synchronises the links between commission campaigns and a site for one product. Save
 * makes the stored set match the given set. Input items not found among the stored ones are saved,
 * and stored items missing from the input are deleted.
 */
using lanneno.Data.Entities.ProvisionsAktion;
using lanneno.Data.Repositories.ProvisionsAktion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.ProvisionsAktion
{
    public class ProvisionsAktionZuAbnahmestelleService
    {
        private readonly ProvisionsAktionZuAbnahmestelleRepository _provisionsAktionZuAbnahmestelleRepository;

        public ProvisionsAktionZuAbnahmestelleService(ProvisionsAktionZuAbnahmestelleRepository provisionsAktionZuAbnahmestelleRepository)
        {
            _provisionsAktionZuAbnahmestelleRepository = provisionsAktionZuAbnahmestelleRepository ?? throw new ArgumentNullException(nameof(provisionsAktionZuAbnahmestelleRepository));
        }

        public List<ProvisionsAktionZuAbnahmestelle> Get(enumProduct produkt, long asid)
        {
            return _provisionsAktionZuAbnahmestelleRepository.Get(produkt, asid);
        }

        public void Save(IEnumerable<ProvisionsAktionZuAbnahmestelle> provisionsAktionZuAbnahmestelle, long asid, enumProduct produkt)
        {
            // The stored list is read once before any change, so the deletion pass compares
            // against the state from before this call's saves.
            List<ProvisionsAktionZuAbnahmestelle> dbEntities = Get(produkt, asid);

            foreach (ProvisionsAktionZuAbnahmestelle provisionsAktionZuAbnahmestelleEntity in provisionsAktionZuAbnahmestelle)
            {
                // Contains uses the entity type's Equals, so how that type compares decides which
                // input items count as already stored and are skipped.
                if (!dbEntities.Contains(provisionsAktionZuAbnahmestelleEntity))
                {
                    _provisionsAktionZuAbnahmestelleRepository.Save(provisionsAktionZuAbnahmestelleEntity);
                }
            }

            foreach (var dbEntity in dbEntities)
            {
                // The input sequence is enumerated again here, once for each stored item. An empty
                // input therefore deletes every stored link for this product and site.
                if (!provisionsAktionZuAbnahmestelle.Contains(dbEntity))
                {
                    _provisionsAktionZuAbnahmestelleRepository.Delete(dbEntity);
                }
            }

        }
    }
}
