/*
 * Loads the SonderkonditionenProvision data for one Sonderkondition, given its int ID.
 */
using lanneno.Data.Entities.Provision.Sonderkondition;

namespace lanneno.Data.Services.Kooperationen.Provision
{
    public interface IProvisionDatenService
    {
        SonderkonditionenProvision GetSonderkonditionenProvision(int sonderkonditionId);
    }
}
