/*
 * Specializes the shared DbHandlerBase for ProvisionBlacklistIdTypDs, adding no behavior.
 */
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.ProvisionBlackListIdTyp {
    internal class DbHandler : DbHandlerBase<ProvisionBlacklistIdTypDs> {
        public DbHandler() {
        }
    }
}
