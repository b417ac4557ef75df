/*
 * Reads, saves and deletes roles in tbl_Rollen, and keeps a per-user cache of the roles a user
 * gets directly, through user groups or through Fachbereiche. Only that per-user lookup is cached;
 * the list of all roles, ID checks and writes go to the database every time. Reset empties the
 * cache. Deleting a role first clears its rows in the three assignment tables.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Repositories;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.Rollen
{
    public class RollenRepository : RepositoryBase<Rolle>
    {
        /// <summary>
        /// Cache keyed by user ID; GetRollen fills it and Reset replaces it as a whole.
        /// </summary>
        private IDictionary<long, List<lanneno.Rollen.Rolle>> userRollenDict;
        private static RollenRepository instance;

        private RollenRepository()
        {
            userRollenDict = new Dictionary<long, List<lanneno.Rollen.Rolle>>();
        }

        public static RollenRepository Current
        {
            get { return instance ?? (instance = new RollenRepository()); }
        }

        public List<lanneno.Rollen.Rolle> GetRollen(long idUser, bool forceReload = false)
        {
            // The database is queried on a cache miss or when forceReload is set. Otherwise the
            // stored list is returned, so role changes stay unseen until a reload or a Reset.
            if (!userRollenDict.ContainsKey(idUser) || forceReload)
            {
                var subGruppenVersatz = "userrollen.ID + ( SELECT MAX ( ID ) FROM tbl_Rollen )";

                // A role qualifies if it is assigned to the user directly, to any group the user
                // belongs to through tbl_UserGroupUsers, or to any Fachbereich listed for the user
                // in User_Fachbereiche.
                var sql = string.Format(
                        @"
                                select *
                                from tbl_Rollen
                                where ID IN 
                                (                            
                                        select ID from tbl_Rollen where     
                                        ID IN (select IDRolle from tbl_UserRollen where IDUser = {0})
                                    or 	ID IN (select IDRolle from tbl_UserGroupRollen where IDUserGroup in    ( select IDUserGroup from tbl_UserGroupUsers where IDUser = {0} )
                                                                                                ) 
                                    OR  ID IN (select IDRolle from tbl_FachbereichRollen where IDFachbereich in (select IDFachbereich from User_Fachbereiche where IDUser = {0})
                                                                                                )  
                                )
                            ",
                        idUser, subGruppenVersatz, idUser, subGruppenVersatz, idUser, subGruppenVersatz
                    );

                userRollenDict[idUser] = SqlAccessor.GetList<lanneno.Rollen.Rolle>(sql);
            }

            // Callers get the cached list instance itself, so any change they make to it shows up
            // in later calls for the same user.
            return userRollenDict[idUser];
        }

        public List<Rolle> GetRollen()
        {
            string sql = "select * from tbl_Rollen";
            return SqlAccessor.GetList<Rolle>(sql);
        }

        /// <summary>
        /// Setzt den Inhalt des Caches zurück
        /// </summary>
        public override void Reset()
        {
            userRollenDict = new Dictionary<long, List<lanneno.Rollen.Rolle>>();
        }

        /// <summary>
        /// Löscht eine Rolle
        /// </summary>
        /// <param name="rolle"></param>
        public void Delete(int rolle)
        {
            // Assignment rows go first, so no group, user or Fachbereich link is left pointing at
            // the removed role.
            UserGroupRollenZuweisungRepository.Current.DeleteRolle(rolle);
            UserRollenZuweisungRepository.Current.DeleteRolle(rolle);
            FachbereichRollenZuweisungRepository.Current.DeleteRolle(rolle);

            SqlAccessor.Execute($"delete from tbl_rollen where ID = {rolle}");
        }

        public int GetNextId()
        {
            // Gives one more than the current highest ID; for IDs 1, 4 and 7 this is 8, whatever
            // gaps lie between them.
            return SqlAccessor.GetValue<int>("select max(ID) from tbl_Rollen") + 1;
        }

        /// <summary>
        /// Prüft ob eine Rolle mit einem bestimmten Key existiert
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool CheckId(int id)
        {
            return SqlAccessor.GetList<int>($"select ID from tbl_Rollen where ID = {id}").Count > 0;
        }

        /// <summary>
        /// Speichert eine Rolle
        /// </summary>
        /// <param name="rolle"></param>
        public void Save(Rolle rolle)
        {
            SqlAccessor.Save(rolle);
        }
    }
}
