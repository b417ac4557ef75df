/*
 * Looks up a contact status by ID through StatusRepository, which the constructor requires to be
 * non-null.
 */
using System;
using lanneno.Data.Entities.Status;
using lanneno.Data.Repositories.Status;

namespace lanneno.Data.Services.Kontakte
{
    public class KontaktStatusService
    {
        private readonly StatusRepository _statusRepository;

        public KontaktStatusService(StatusRepository statusRepository)
        {
            _statusRepository = statusRepository ?? throw new ArgumentNullException(nameof(statusRepository));
        }

        public Status Get(long statusID)
        {
            return _statusRepository.Get(statusID);
        }
    }
}
