/*
 * Specializes the generic database handler base for the enum dataset and adds nothing of its own.
 */
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.Enum
{
    public class EnumDbHandler : DbHandlerBase<EnumDs>
    {
        public EnumDbHandler()
        {
        }
    }
}
