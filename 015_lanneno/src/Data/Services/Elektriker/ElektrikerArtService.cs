/*
 * Read-only service whose Get returns the repository's ElektrikerArt list unchanged; the
 * constructor rejects a null repository with ArgumentNullException.
 */
using lanneno.Data.Entities.Elektriker;
using lanneno.Data.Repositories.Elektriker;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Elektriker
{
    public class ElektrikerArtService
    {
        private readonly ElektrikerArtRepository elektrikerArtRepository;

        public ElektrikerArtService(ElektrikerArtRepository elektrikerArtRepository)
        {
            this.elektrikerArtRepository = elektrikerArtRepository ?? throw new ArgumentNullException(nameof(elektrikerArtRepository));
        }

        public List<ElektrikerArt> Get() => elektrikerArtRepository.Get();
    }
}
