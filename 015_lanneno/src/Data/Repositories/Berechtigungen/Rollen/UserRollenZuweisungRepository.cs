/*
 * Binds the shared role-assignment logic to the UserRolle table, keyed on IDUser, and adds two
 * user-specific operations: listing the roles that one combination of user, group and Fachbereich
 * yields, and inserting a single user-role link.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.Rollen
{
    public class UserRollenZuweisungRepository : RollenZuweisungRepository
    {
        private static UserRollenZuweisungRepository instance;

        public UserRollenZuweisungRepository() : base()
        {
            TableName = EntityManager.GetTableName(typeof(UserRolle));
            IDZuweisungName = "IDUser";
        }

        public List<Rolle> GetUserRollen(long idUser, long idGruppe, int idFachbereich)
        {
            // Unlike RollenRepository.GetRollen, this takes the group and Fachbereich as given
            // instead of looking up the user's memberships, and nothing is cached.
            return SqlAccessor.GetList<Rolle>($@"
                                select *
                                from tbl_Rollen
                                where ID IN 
                                (                            
                                        select ID from tbl_Rollen where
                                                ID IN (select IDRolle from tbl_UserGroupRollen where IDUserGroup = {idGruppe})
                                            OR 	ID IN (select IDRolle from tbl_UserRollen where IDUser = {idUser})
                                            OR  ID IN (select IDRolle from tbl_FachbereichRollen where IDFachbereich = {idFachbereich})
                                )
                            ");
        }

        /// <summary>
        /// Weist einem User eine Rolle zu 
        /// </summary>
        /// <param name="userRolle"></param>
        public void UserRolleZuweisen(UserRolle userRolle)
        {
            // Adds a new row; links are removed through the inherited Delete methods.
            SqlAccessor.Insert(userRolle);
        }

        public static UserRollenZuweisungRepository Current
        {
            // Created on first access and reused afterwards.
            get { return instance ?? (instance = new UserRollenZuweisungRepository()); }
        }
    }
}
