/*
 * For one commission type and product, collects the VP IDs of matching import rows per hierarchy
 * level. These are written as a comma-separated exception list onto the matching credit-note type,
 * which is then persisted. Hierarchy levels and credit-note types are read through the static
 * Current repository instance, while the write goes through the injected one.
 */
using lanneno.Data.Repositories.Gutschrift;
using lanneno.Data.Repositories.Provisionslauf;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Provisionslauf
{
    public class VpGutschriftTypService
    {
        private readonly VPGutschriftTypRepository _vpGutschriftTypRepository;

        public VpGutschriftTypService(VPGutschriftTypRepository vPGutschriftTypRepository)
        {
            _vpGutschriftTypRepository = vPGutschriftTypRepository ?? throw new ArgumentNullException();
        }

        public List<Entities.Gutschrift.VPGutschriftTyp> VpGutschriftTypUeberschreiben(List<Entities.Provisionslauf.ProvisionAussteuerungImport> provisionAussteuerungImportList, string provisionsTyp, string produkt)
        {
            List<string> hierarchieList = VPGutschriftTypRepository.Current.GetHierarchie(provisionsTyp);
            var vpGutschriftTypList = VPGutschriftTypRepository.Current.Get();
            var resultList = new List<Entities.Gutschrift.VPGutschriftTyp>();

            foreach (var hierarchie in hierarchieList)
            {
                // Rows match only when their type, hierarchy and product equal the given values.
                var provisionAussteuerungImportAuswahlist = provisionAussteuerungImportList.Where(x => x.ProvisionsTyp.Equals(provisionsTyp) && x.Hierarchie.Equals(hierarchie) && x.Produkt.Equals(produkt)).ToList();
                var provisionsTypAusnahmen = "";
                foreach (var provisionAussteuerungImport in provisionAussteuerungImportAuswahlist)
                {
                    if (!string.IsNullOrEmpty(provisionsTypAusnahmen))
                    {
                        provisionsTypAusnahmen += ", ";
                    }

                    // Example: VPIDs 12 and 34 give the list "12, 34".
                    provisionsTypAusnahmen += provisionAussteuerungImport.VPID;
                }

                // Levels with no matching rows are skipped, so the result holds one entry per
                // level that has exceptions.
                if (!string.IsNullOrEmpty(provisionsTypAusnahmen))
                {
                    // Single throws when no credit-note type, or more than one, matches this
                    // hierarchy and type.
                    var vpGutschriftTyp = vpGutschriftTypList.Single(x => x.Hierarchie.Equals(hierarchie) && x.Typ.Equals(provisionsTyp));

                    // The existing Ausnahme value is overwritten, not appended to.
                    vpGutschriftTyp.Ausnahme = provisionsTypAusnahmen;
                    _vpGutschriftTypRepository.SetDtruckOption(vpGutschriftTyp);
                    resultList.Add(vpGutschriftTyp);
                }
            }

            return resultList;
        }
    }
}
