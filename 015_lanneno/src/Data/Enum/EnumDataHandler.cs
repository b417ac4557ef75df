/*
 * Binds the enum dataset type to its database handler through the shared generic base.
 */
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.Enum
{
    public class EnumDataHandler : DataHandlerBase<EnumDs, EnumDbHandler>
    {
        public EnumDataHandler()
        {
        }
    }
}
