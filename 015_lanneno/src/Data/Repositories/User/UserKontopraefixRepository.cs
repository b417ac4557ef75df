/*
 * Reads account prefix records: either every row of UserKontopraefix, or the one row with a given
 * Id. Calls go through a shared instance created on first access.
 */
using lanneno.Data.Entities.User;
using lanneno.SQL;

using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.User
{
    public class UserKontopraefixRepository
    {
        private static UserKontopraefixRepository theInstance;

        private UserKontopraefixRepository() { }
        public List<UserKontopraefix> Get()
        {
            return SqlAccessor.GetList<UserKontopraefix>
                    (@"Select * from UserKontopraefix");
        }

        public UserKontopraefix Get(int userKontopraefixId)
        {
            // The int id is formatted straight into the SQL text. An id with no matching row
            // yields no entity.
            return SqlAccessor.GetEntity<UserKontopraefix>
                    (string.Format(@"Select * from UserKontopraefix where Id = {0}", userKontopraefixId));
        }

        public static UserKontopraefixRepository Current => theInstance ??
            (theInstance = new UserKontopraefixRepository());
    }
}
