/*
 * Reads and writes the commission settings of a special condition. Reads go through the injected
 * repository, while updates go straight to the static SQL accessor and hand the same object back
 * to the caller.
 */
namespace lanneno.Data.Services.Kooperationen.Provision
{
    using Entities.Provision.Sonderkondition;
    using Repositories.Kooperationen;
    using System;

    public class ProvisionDatenService : IProvisionDatenService
    {
        private readonly ISonderkonditionenProvisionRepository sonderkonditionenProvisionRepository;

        public ProvisionDatenService(ISonderkonditionenProvisionRepository sonderkonditionenProvisionRepository)
        {
            this.sonderkonditionenProvisionRepository = sonderkonditionenProvisionRepository ?? throw new ArgumentNullException(nameof(sonderkonditionenProvisionRepository));
        }

        public SonderkonditionenProvision GetSonderkonditionenProvision(int sonderkonditionId)
        {
            // If no record exists for the id, a fresh default instance is returned, so this method
            // never yields null.
            return sonderkonditionenProvisionRepository.Get(sonderkonditionId) ?? new SonderkonditionenProvision();
        }

        public SonderkonditionenProvision UpdateSonderkonditionenProvision(SonderkonditionenProvision sonderkonditionenProvision)
        {
            // The update does not use the injected repository.
            SQL.SqlAccessor.Update(sonderkonditionenProvision);
            return sonderkonditionenProvision;
        }
    }
}
