/*
 * Handler type that only binds DbHandlerBase to DeviceRegistrationsDataSet; all of its behaviour
 * comes from the base class.
 */
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.DeviceRegistrations
{
    public class DeviceRegistrationsDbHandler : DbHandlerBase<DeviceRegistrationsDataSet>
    {
        public DeviceRegistrationsDbHandler()
        {
        }
    }
}
