/*
 * Syncs the stored contract rows per Abnahmestelle with contracts returned by the FirstSale API.
 * ImportData reads the stored rows once, gets the IDs of active gas Abnahmestellen, fetches their
 * contracts, then inserts unknown ASIDs, updates rows whose status changed and deletes rows whose
 * ASID was not returned. Because the stored list is read before the insert, rows inserted in a run
 * are not checked for update or deletion in that same run. The other public methods hand their
 * input straight to the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using lanneno.Data.Entities.Verträge;
using lanneno.Data.Repositories.FirstSale.Verträge;
using lanneno.Data.Services.Abnahmestellen;
using Lanneno.FirstSale.Api.Client;

namespace lanneno.Data.Services.FirstSale
{
    public class VertragsdatenAbnahmestelleService
    {
        private readonly VertragsdatenAbnahmestelleRepository _vertragsdatenRepository;
        private readonly AbnahmestelleRepositoryService _asService;

        public VertragsdatenAbnahmestelleService(
            VertragsdatenAbnahmestelleRepository vertragsdatenRepository,
            AbnahmestelleRepositoryService asService)
        {
            _vertragsdatenRepository = vertragsdatenRepository ?? throw new ArgumentNullException(nameof(vertragsdatenRepository));
            _asService = asService ?? throw new ArgumentNullException(nameof(asService));
        }

        public List<VertragsdatenAbnahmestelle> GetVertragsdatenAbnahmestellen()
            => _vertragsdatenRepository.Get();

        public void VertragsdatenAbnahmestellenHinzufuegen(
            IEnumerable<VertragsdatenAbnahmestelle> vertragsdatenAbnahmestellen)
        {
            _vertragsdatenRepository.Insert(vertragsdatenAbnahmestellen);
        }

        public void VertragsdatenAbnahmestellenAktualisieren(
            IEnumerable<VertragsdatenAbnahmestelle> vertragsdatenAbnahmestellen)
        {
            _vertragsdatenRepository.Update(vertragsdatenAbnahmestellen);
        }

        public void VertragsdatenAbnahmestellenLoeschen(
            List<VertragsdatenAbnahmestelle> vertragsdatenAbnahmestellen)
        {
            _vertragsdatenRepository.Delete(vertragsdatenAbnahmestellen);
        }
        
        public async Task ImportData(FirstSaleApiClient client)
        {
            // Only gas products and active customers are requested, so stored rows for other
            // Abnahmestellen find no matching contract and are deleted below.
            var produkte = new List<enumProduct> { enumProduct.Gas };
            var kundenstatusse = new List<enumKundenStatus> { enumKundenStatus.Aktive_Kunden };

            var vertragsdatenList = GetVertragsdatenAbnahmestellen();
            var asidList = _asService.GetAbnahmestellenIds(produkte, kundenstatusse);
            var verträge = await client.Vertrag_GetVertraegeByAsidsAsync(asidList); 
            
            // ASIDs already stored, used to skip contracts that need no insert.
            var asidCache = vertragsdatenList.Select(x => x.ASID);
            // New rows are made only for ASIDs not yet stored; when several contracts share one
            // ASID, only the first is kept, so two contracts for ASID 7 insert one row with the
            // first contract's status.
            var ids = verträge.Where(x=>!asidCache.Contains(x.ASID)).Select(info => new VertragsdatenAbnahmestelle
            {
                ASID = info.ASID, VertragsStatusBeschreibung = info.VertragsStatusBeschreibung
            }).GroupBy(x=>x.ASID).Select(x=>x.First());
            
            VertragsdatenAbnahmestellenHinzufuegen(ids);
            
            // A stored row is rewritten when some returned contract with its ASID has a different
            // status; the row keeps its ID and takes the status of the first matching contract,
            // e.g. ASID 5 stored as one status and returned as another is updated in place.
            var toBeUpadated = vertragsdatenList.Where(a => verträge.Any(f => a.ASID == f.ASID && a.VertragsStatusBeschreibung != f.VertragsStatusBeschreibung))
                .Select(x => new VertragsdatenAbnahmestelle
                {
                    VertragsdatenAbnahmestelleID = x.VertragsdatenAbnahmestelleID, ASID = x.ASID, VertragsStatusBeschreibung = verträge.FirstOrDefault(y => x.ASID == y.ASID).VertragsStatusBeschreibung
                });
            VertragsdatenAbnahmestellenAktualisieren(toBeUpadated);

            // Stored rows whose ASID appears in no returned contract are removed.
            var toBeDeleted =
                vertragsdatenList.Where(x => !verträge.Select(y => y.ASID).Contains(x.ASID)).ToList();
            VertragsdatenAbnahmestellenLoeschen(toBeDeleted);
        }
    }
}
