/*
 * Ties the GruppenUsersDs dataset type to GruppenUsersDbHandler through DataHandlerBase and adds
 * no members.
 */
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.Gruppen
{
    public class GruppenUsersDataHandler : DataHandlerBase<GruppenUsersDs, GruppenUsersDbHandler>
    {
        public GruppenUsersDataHandler()
        {
        }
    }
}
