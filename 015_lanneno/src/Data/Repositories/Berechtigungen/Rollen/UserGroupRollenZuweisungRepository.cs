/*
 * Points the shared role-assignment logic at the table of the UserGroupRolle entity, with rows
 * matched on IDUserGroup; RollenRepository.Delete clears a role's group links through its Current
 * instance.
 */
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.Rollen
{
    public class UserGroupRollenZuweisungRepository : RollenZuweisungRepository
    {
        private static UserGroupRollenZuweisungRepository instance;

        public UserGroupRollenZuweisungRepository() : base()
        {
            TableName = EntityManager.GetTableName(typeof(UserGroupRolle));
            IDZuweisungName = "IDUserGroup";
        }

        public static UserGroupRollenZuweisungRepository Current
        {
            get 
            { 
                // Created on first access and reused afterwards.
                return instance ?? (instance = new UserGroupRollenZuweisungRepository()); 
            }
        }

    }
}
