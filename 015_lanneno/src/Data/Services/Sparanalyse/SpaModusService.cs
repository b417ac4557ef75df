/*
 * Implements ISpaModusService by returning the SpaModus list from SpaModusRepository unchanged. A
 * null repository is rejected at construction.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class SpaModusService : ISpaModusService
    {
        private readonly SpaModusRepository _spaModusRepository;

        public SpaModusService(SpaModusRepository spaModusRepository)
        {
            _spaModusRepository = spaModusRepository ?? throw new ArgumentNullException(nameof(spaModusRepository));
        }

        public List<SpaModus> Get()
        {
            return _spaModusRepository.Get();
        }
    }
}
