/*
 * Passes gas AVR price operations for a company or an asid through to GasAVRPreisRepository. These
 * are delete, insert, update from Abnahmestelle data, and lookup. Its only logic of its own
 * chooses which price variant the lookup asks for.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using System;

namespace lanneno.Data.Services.Sparanalyse
{
    public class GasAVRPreisService
    {
        private readonly GasAVRPreisRepository _gasAVRPreisRepository;

        public GasAVRPreisService(GasAVRPreisRepository gasAVRPreisRepository)
        {
            _gasAVRPreisRepository = gasAVRPreisRepository ?? throw new ArgumentNullException(nameof(gasAVRPreisRepository));
        }

        public void GasAVRPreiseLoeschen(long idFirma)
        {
            _gasAVRPreisRepository.DeleteByFirma(idFirma);
        }

        public void GasAVRPreiseHinzufuegen(decimal extraKosten, long asid)
        {
            _gasAVRPreisRepository.InsertPreis(extraKosten, asid);
        }

        public GasAVRPreis GasAVRPreisErmitteln(int spaTyp, bool gvTarif, long asid, int kundentyp, int profil)
        {
            var isGrundversorgter = false;

            if (spaTyp == (int)enumSpaTyp.Grundversorgung && profil == (int)enumRechnungsturnus.Monatsrechnung_RLM_SVK)
            {
                isGrundversorgter = true;
            }

            // This check runs after the first one, so it wins. For example, spaTyp Grundversorgung
            // with profil Monatsrechnung_RLM_SVK first sets the flag to true. gvTarif true with
            // kundentyp Privatkunde then resets it to false. Every other combination keeps the
            // result of the first check.
            if (gvTarif && ((int)enumKundentyp.Privatkunde == kundentyp))
            {
                isGrundversorgter = false;
            }

            return _gasAVRPreisRepository.GetGasAVRPreis(isGrundversorgter, asid);
        }

        public void AktualisierenMitAbnahmestelleDaten(long asid)
        {
            _gasAVRPreisRepository.UpdateByASID(asid);
        }
    }
}
