/*
 * Reads and stores which AS entries a contract document is assigned to. GetASZuordnungen joins the
 * firm's AS IDs for four product types with the document's stored assignments into a view list
 * with one flag per ID. Save writes such a view list back by replacing all stored rows for the
 * document, and Get returns the stored rows unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.VertragsDokumente;
using lanneno.Extensions;

namespace lanneno.Data.Services.VertragsDokumente
{
    public class VertragsDokumentAsZuordnungService
    {
        private readonly IVertragsDokumentAsZuordnungRepository _vertragsDokumentAsZuordnungRepository;
        private readonly ASRepository _asRepository;

        public VertragsDokumentAsZuordnungService(IVertragsDokumentAsZuordnungRepository vertragsDokumentAsZuordnungRepository, ASRepository asRepository)
        {
            _vertragsDokumentAsZuordnungRepository = vertragsDokumentAsZuordnungRepository;
            _vertragsDokumentAsZuordnungRepository.Check4ArgumentNull(nameof(vertragsDokumentAsZuordnungRepository));
            _asRepository = asRepository;
            _asRepository.Check4ArgumentNull(nameof(asRepository));
        }

        public List<VertragsDokumentAsZuordnung> Get(int vertragsDokumentID)
        {
            return _vertragsDokumentAsZuordnungRepository.Get(vertragsDokumentID);
        }

        /// <summary>
        /// For each AS ID of the firm, the result records whether a stored assignment with that ID
        /// exists. Example: firm IDs 10, 11 and 12 with a stored assignment for ASID 11 give
        /// (10,false), (11,true), (12,false); with a null document ID every flag is false.
        /// </summary>
        public List<Views.VertragsDokumente.VertragsDokumentAsZuordnung> GetASZuordnungen(long idFirma, int? vertragsDokumentID)
        {
            var produkttypenFuerASZuordnung = new[] {
                Entities.AS.Produkttyp.Strom,
                Entities.AS.Produkttyp.Erdgas,
                Entities.AS.Produkttyp.Smartmeter,
                Entities.AS.Produkttyp.EMobilität
            };
            var allASIDs = _asRepository.GetASIDs(idFirma, produkttypenFuerASZuordnung);
            // With no document ID the assignment repository is not queried and the source is
            // empty.
            var quelle = vertragsDokumentID == null
                ? Enumerable.Empty<VertragsDokumentAsZuordnung>()
                : _vertragsDokumentAsZuordnungRepository.Get(vertragsDokumentID!.Value);
            var result = new List<Views.VertragsDokumente.VertragsDokumentAsZuordnung>();
            foreach (var asid in allASIDs)
            {
                result.Add(new Views.VertragsDokumente.VertragsDokumentAsZuordnung(
                    asid,
                    quelle.Any(z => z.ASID == asid)
                ));
            }
            return result;
        }

        public void Save(List<Views.VertragsDokumente.VertragsDokumentAsZuordnung> asZuordnungen, int vertragsDokumentID)
        {
            // Deleting first and then inserting only entries whose Zugeordnet is true replaces the
            // whole stored set, so unticked IDs disappear; if none are ticked, Insert receives an
            // empty list.
            _vertragsDokumentAsZuordnungRepository.Delete(vertragsDokumentID);
            var zuordnung = new List<VertragsDokumentAsZuordnung>();
            asZuordnungen.Where(a => a.Zugeordnet).ForEach(a => zuordnung.Add(new VertragsDokumentAsZuordnung(a.ASID, vertragsDokumentID)));
            _vertragsDokumentAsZuordnungRepository.Insert(zuordnung);
        }
    }
}
