using lanneno.Data.Entities.User;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy helper of the user form: the operator (user group, tblUserGroups) of a role ID.
    /// </summary>
    internal static class myHelper
    {
        public static class Operator
        {
            /// <summary>
            /// The user group with the given ID; an empty entity (VP false) when there is none.
            /// </summary>
            public static UserGroupsEntity Get(long id)
            {
                return SqlAccessor.GetEntity<UserGroupsEntity>("SELECT * FROM tblUserGroups WHERE ID = " + id) ?? new UserGroupsEntity();
            }
        }
    }
}
