/*
 * Lists all contract document types by passing the call straight to the type repository given at
 * construction; no filtering or caching happens here.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.Data.Repositories.VertragsDokumente;
using lanneno.Extensions;

namespace lanneno.Data.Services.VertragsDokumente
{
    public class VertragsDokumentTypService
    {
        private readonly IVertragsDokumentTypRepository _vertragsDokumentTypRepository;

        public VertragsDokumentTypService(IVertragsDokumentTypRepository vertragsDokumentTypRepository)
        {
            _vertragsDokumentTypRepository = vertragsDokumentTypRepository;
            _vertragsDokumentTypRepository.Check4ArgumentNull(nameof(vertragsDokumentTypRepository));
        }

        public List<VertragsDokumentTyp> Get()
        {
            return _vertragsDokumentTypRepository.Get();
        }
    }
}
