/*
 * Delegates tariff lookups to the injected repository. It also decides, from tariff ID, billing
 * profile and meter type, whether a spot add-on may be used. IsSpotTarifValid uses no repository
 * and returns a result that carries a message only on rejection.
 */
using lanneno.Data.Entities.Tarife;
using lanneno.Data.Models.Tarif;
using lanneno.Data.Repositories.Tarif;
using System;

namespace lanneno.Data.Services.Tarif
{
    public class TarifService
    {
        private readonly ITarifRepository tarifRepository;

        public TarifService(ITarifRepository tarifRepository)
        {
            this.tarifRepository = tarifRepository ?? throw new ArgumentNullException(nameof(tarifRepository));
        }

        public TTarif GetValidTarif<TTarif>(int tarifID) where TTarif : ITarif
        {
            return tarifRepository.GetValidTarif<TTarif>(tarifID);
        }

        public TTarif GetValidTarif<TTarif>(int tarifID, enumKundentyp kundentyp) where TTarif : ITarif
        {
            return tarifRepository.GetValidTarif<TTarif>(tarifID, kundentyp);
        }

        /// <summary>
        /// Only IDs 30 and 31 are checked, and any other ID returns success with an empty message.
        /// ID 30 passes only with the Jahresrechnung_SLP_TK profile together with an
        /// IntelligentesMesssystem meter. ID 31 also accepts the Monatsrechnung_RLM_SVK profile
        /// with any meter type.
        /// </summary>
        public SpotTarifResult IsSpotTarifValid(int tarifID, enumKundentyp kundentyp, enumRechnungsturnus profil, Zaehlertyp zaehlertyp)
        {
            bool spotTarifPriceoptimiert = tarifID == 30;
            bool spotTarifGesamtsicht = tarifID == 31;
            bool rlmTarif = profil == enumRechnungsturnus.Monatsrechnung_RLM_SVK;
            bool anwendbarFuerSLP = profil == enumRechnungsturnus.Jahresrechnung_SLP_TK && zaehlertyp == Zaehlertyp.IntelligentesMesssystem;

            if (spotTarifPriceoptimiert && !anwendbarFuerSLP)
            {
                return new SpotTarifResult(false, "für den gewählten Tarif ist die Spot-Zusatz in Kombination mit der aktuell eingestellten Netzabrechnung nicht anwendbar");
            }
            if (spotTarifGesamtsicht && (!anwendbarFuerSLP && !rlmTarif))
            {
                return new SpotTarifResult(false, "für den gewählten Tarif ist die Spotmarkt-Gesamtsicht nur in Kombination mit der RLM-Netzabrechung und der SLP-iMessung anwendbar");
            }

            return new SpotTarifResult(true, string.Empty);
        }
    }
}
