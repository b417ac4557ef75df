/*
 * Supplies the nested database handler for the blacklist data handler by closing the generic
 * DbHandlerBase over ProvisionBlacklistDs, adding no members of its own.
 */
namespace lanneno.Data.ProvisionBlacklist {
    using lanneno.Data;
    using FastMember;
    using System.Data.SqlClient;
    using lanneno.Data.Components.DbHandler;
    using lanneno.Data.ProvisionBlacklist;

    public  partial class ProvisionBlacklistDataHandler {
        internal class DbHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.ProvisionBlacklist.ProvisionBlacklistDs>
        {
            public DbHandler()
            {}
        }
    }
}
