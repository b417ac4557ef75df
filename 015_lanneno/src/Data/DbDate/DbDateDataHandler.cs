using System;
using lanneno.SQL;

namespace lanneno.Data
{
    /// <summary>
    /// The database server's clock, so that stored times do not depend on the client's clock.
    /// </summary>
    public static class DbDateDataHandler
    {
        public static DateTime GetDbDate()
        {
            return SqlAccessor.GetValue<DateTime>("SELECT GETDATE()");
        }
    }
}
