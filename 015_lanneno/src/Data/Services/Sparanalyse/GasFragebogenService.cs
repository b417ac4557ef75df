/*
 * Hands the gas questionnaires of an asid through from GasFragebogenRepository unchanged. A null
 * repository is rejected at construction.
 */
using lanneno.Data.Entities.Sparanalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class GasFragebogenService
    {
        private readonly GasFragebogenRepository _gasFragebogenRepository;

        public GasFragebogenService(GasFragebogenRepository gasFragebogenRepository)
        {
            _gasFragebogenRepository = gasFragebogenRepository ?? throw new ArgumentNullException(nameof(gasFragebogenRepository));
        }

        public List<GasFragebogen> GasFrageboegenErmitteln(long asid)
        {
            return _gasFragebogenRepository.GasFragebogenErmitteln(asid);
        }
    }
}
