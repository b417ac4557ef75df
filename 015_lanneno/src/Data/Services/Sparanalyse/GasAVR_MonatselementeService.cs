/*
 * Passes calls for the GasAVR month elements of an asid straight to
 * GasAVR_MonatselementeRepository: delete all of them, insert one, or read them as a list. It adds
 * no checks of its own, and the constructor only rejects a null repository.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class GasAVR_MonatselementeService
    {
        private readonly GasAVR_MonatselementeRepository _gasAVR_MonatselementeRepository;

        public GasAVR_MonatselementeService(GasAVR_MonatselementeRepository gasAVR_MonatselementeRepository)
        {
            _gasAVR_MonatselementeRepository = gasAVR_MonatselementeRepository ?? throw new ArgumentNullException(nameof(gasAVR_MonatselementeRepository));
        }

        public void GasAVR_MonatselementeLoeschen(long asid)
        {
            _gasAVR_MonatselementeRepository.DeleteByASID(asid);
        }

        /// <summary>
        /// von and bis are both nullable and reach the repository unchanged; their order is not
        /// checked here.
        /// </summary>
        public void GasAVR_MonatselementeHinzufuegen(long asid, DateTime? von, DateTime? bis)
        {
            _gasAVR_MonatselementeRepository.Insert(asid, von, bis);
        }

        public List<GasAVR_Monatselemente> GasAVR_MonatselementeErmitteln(long asid)
        {
            return _gasAVR_MonatselementeRepository.GetMonatselemente(asid);
        }
    }
}
