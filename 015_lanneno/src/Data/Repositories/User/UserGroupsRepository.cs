using lanneno.Data.Entities.User;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.User
{
    public class UserGroupsRepository : IUserGroupsRepository
    {
        private static UserGroupsRepository theInstance;

        private UserGroupsRepository() { }

        public static UserGroupsRepository Current => theInstance ??
            (theInstance = new UserGroupsRepository());

        /// <summary>
        /// Get all UserGroupsEntity with given Ids
        /// </summary>
        /// <param name="ids">IDs of usergroups</param>
        /// <returns>List of UserGroupsEntity</returns>
        public List<UserGroupsEntity> Get(IEnumerable<long> ids)
        {
            // An empty id list returns an empty list without querying, because "ID in ()" is not
            // valid SQL. The ids are joined as numbers, so for example 3 and 7 produce "in (3,7)".
            if (!ids.Any()) return new List<UserGroupsEntity>();

            return SqlAccessor.GetList<UserGroupsEntity>(
                @"select * from dbo.UserGroups where ID in (" + string.Join(",", ids) + @")");
        }

        /// <summary>
        /// Get UserGroupsEntity by given userGruppe
        /// </summary>
        /// <param name="userGruppe">userGruppe</param>
        /// <returns>UserGroupsEntity</returns>
        public UserGroupsEntity Get(long userGruppe)
        {
            return SqlAccessor.GetEntity<UserGroupsEntity>(
                $@"SELECT * FROM [dbo].[UserGroups] WHERE [ID] = { userGruppe }");
        }

        /// <summary>
        /// Get all aktive UserGroupsEntity
        /// </summary>
        /// <returns>List of UserGroupsEntity</returns>
        public List<UserGroupsEntity> GetAktiveGruppen()
        {
            return SqlAccessor.GetList<UserGroupsEntity>(
                @"select * from dbo.UserGroups where Aktiv = 1");
        }

        /// <summary>
        /// Get all UserGroupsEntity without given Ids
        /// </summary>
        /// <param name="ids">IDs of usergroups</param>
        /// <returns>List of UserGroupsEntity</returns>
        public List<UserGroupsEntity> GetExcept(IEnumerable<long> ids)
        {
            // An empty id list returns an empty list rather than every group. Callers that want
            // all groups must use another method.
            if (!ids.Any()) return new List<UserGroupsEntity>();

            return SqlAccessor.GetList<UserGroupsEntity>(
                @"select * from dbo.UserGroups where ID not in (" + string.Join(",", ids) + @")");
        }

        /// <summary>
        /// Get UserGroupsEntity by given idUser
        /// </summary>
        /// <param name="idUser">idUser</param>
        /// <returns>UserGroupsEntity</returns>
        public UserGroupsEntity GetUserGroup(long idUser)
        {
            // Resolves the user's group through the Accounts.UserGruppe column.
            return SqlAccessor.GetEntity<UserGroupsEntity>($@"select [UserGroups].*
                from UserGroups
                inner join Accounts on UserGroups.ID = Accounts.UserGruppe
                where Accounts.UserID = {idUser}");
        }

        /// <summary>
        /// Delete UserGroupsEntity
        /// </summary>
        /// <param name="userGroup">Entity</param>
        public void Delete(UserGroupsEntity userGroup)
        {
            // Deletes by the entity's ID column.
            SqlAccessor.Delete(userGroup, "ID");
        }

        /// <summary>
        /// Save UserGroupsEntity
        /// </summary>
        /// <param name="userGroup">Entity</param>
        public void Insert(UserGroupsEntity userGroup)
        {
            SqlAccessor.Insert(userGroup);
        }

        /// <summary>
        /// Update UserGroupsEntity
        /// </summary>
        /// <param name="userGroup">Entity</param>
        public void Update(UserGroupsEntity userGroup)
        {
            SqlAccessor.Update(userGroup);
        }

        /// <summary>
        /// Gibt die UserGruppen für einen Button im Formular zurück. Z.B. Button Speichern, Löschen etc.
        /// </summary>
        /// <param name="button">Button für den die UserGruppen abgefragt werden sollen</param>
        /// <param name="formName">Formular auf dem der Button positioniert ist</param>
        public List<UserGroupsEntity> GetUserGroupFuerButton(string button, string formName)
        {
            // Both names are matched as Unicode literals with single quotes doubled, and null is
            // treated as an empty name. Only permissions marked Visible = 1 count.
            return
                SqlAccessor.GetList<UserGroupsEntity>(
                    @"select UserGroups.*
                    from UserGroups
                    inner join FormSystemPermission on UserGroups.ID = FormSystemPermission.UserGroupsID
                    where FormSystemPermission.Visible = 1
				    and FormSystemPermission.Component = N'" + (button ?? string.Empty).Replace("'", "''") + @"'
				    and FormSystemPermission.ObjectName = N'" + (formName ?? string.Empty).Replace("'", "''") + @"'");
        }

        /// <summary>
        /// Gibt die Benutzergruppen einer erweiterten Suche für geshutze Suchen zurück
        /// </summary>
        public List<UserGroupsEntity> GetUserGroupFuerErweiterteSuche(long abfrageId)
        {
            // Returns the groups linked to the protected search through ProtectedSearchUserGroups.
            return
                SqlAccessor.GetList<UserGroupsEntity>(
                    string.Format(@"select UserGroups.*
                    from UserGroups
                    inner join ProtectedSearchUserGroups on UserGroups.ID = ProtectedSearchUserGroups.[UserGroupsID]
                    Where [DatenimportProtectedSearchID] = {0}
                    ", abfrageId));
        }

        /// <summary>
        /// Selektiert die UserGruppen einer aktuellen Rolle
        /// </summary>
        public List<UserGroupsEntity> GetUserGroupFuerRolle(int idRolle)
        {
            return
                SqlAccessor.GetList<UserGroupsEntity>(
                    string.Format(@"select UserGroups.*
                     from UserGroups
                     inner join RollenUserGroups on UserGroups.ID = RollenUserGroups.UserGroupsID
                     Where RollenUserGroups.RollenPosID = {0}
                    ", idRolle));
        }

        /// <summary>
        /// Gibt alle zugeordneten oder alle nicht zugeordneten Usergruppen einer Signatur zurück
        /// </summary>
        /// <param name="zugeordnet">Gibt je nach Wahrheitswert die zugeordneten bzw nicht zugeordneten Usergruppen zurück</param>
        public List<UserGroupsEntity> GetUserGroupFuerSignatur(long signaturId, bool zugeordnet)
        {
            // zugeordnet == false inserts NOT, which turns the lookup into the groups that lack a
            // signing right for this signature. Both variants only consider groups with AppDomain
            // 4100.
            var istNichtText = zugeordnet ? string.Empty : "NOT";
            return
                SqlAccessor.GetList<UserGroupsEntity>(
                    string.Format(@"select *
                    from UserGroups
                     where UserGroups.AppDomain = 4100
                    and [ID] {0} IN
					    (Select [Signierberechtigte].[UserGroupsID] from [Signierberechtigte] Where [Signierberechtigte].[SignaturID] = {1})
                    ", istNichtText, signaturId));
        }

        /// <summary>
        /// Gibt die ID einer UserGruppe anhand ihrer Beschreibung zurück.
        /// </summary>
        /// <param name="beschreibung">Beschreibung der UserGruppe.</param>
        public long GetUserGroupID(string beschreibung)
        {
            return SqlAccessor.GetValue<long>(
                @"SELECT [ID] FROM [dbo].[UserGroups] WHERE [Beschreibung] = " + clsConvertor.SqlStr(beschreibung));
        }

        /// <summary>
        /// Gibt alle VP-UserGruppen zurück, essei denn es liegt aktuell einer User auf einer Gruppe
        /// </summary>
        public List<UserGroupsEntity> GetVpUserGroupsExcept(List<long> ids)
        {
            // An empty id list returns all VP groups, so no filtering happens against an empty
            // set.
            if (!ids.Any()) return GetVpUserGroups();

            return SqlAccessor.GetList<UserGroupsEntity>
                (@"select * from [dbo].[UserGroups] Where [AppDomain] = 4500 and [ID] not in (" + string.Join(",", ids) + @")");
        }

        /// <summary>
        /// Ist der User der VP-Usergruppe zugeordnet ?
        /// </summary>
        public bool IsUserGruppeVP(long idUser)
        {
            // The count of matching groups is read as a bool, so any positive count means true.
            // The subquery must yield at most one UserGruppe for the user.
            return SqlAccessor.GetValue<bool>
                    (string.Format(@"Select Count(*) from UserGroups Where AppDomain = 4500 and id =(Select UserGruppe from Accounts where UserID = {0})", idUser));
        }

        /// <summary>
        /// Gibt alle VP-UserGruppen zurück
        /// </summary>
        public List<UserGroupsEntity> GetVpUserGroups()
        {
            return SqlAccessor.GetList<UserGroupsEntity>
                    (@"Select * from UserGroups Where AppDomain = 4500");
        }

        /// <summary>
        /// Gibt alle aktiven VP-UserGruppen zurück
        /// </summary>
        public List<UserGroupsEntity> GetAktiveVpUserGroups()
        {
            return SqlAccessor.GetList<UserGroupsEntity>
                    (@"Select * from UserGroups Where Aktiv = 1 and AppDomain = 4500");
        }

        /// <summary>
        /// Gibt alle aktiven VP-UserGruppen zurück, die nicht von einem anderen User
        /// verwendet werden
        /// </summary>
        public List<UserGroupsEntity> GetAktiveVpUserGroups(IEnumerable<long> ids, bool except)
        {
            // An empty id list returns all active VP groups when except is set, otherwise an empty list.
            if (!ids.Any()) return except ? GetAktiveVpUserGroups() : new List<UserGroupsEntity>();

            // except == true selects the active VP groups outside ids. Otherwise it selects only
            // the groups inside ids.
            string not = except ? "not" : string.Empty;

            return SqlAccessor.GetList<UserGroupsEntity>
                    (@"Select * from UserGroups Where Aktiv = 1 and AppDomain = 4500 and [ID] " + not + @" in (" + string.Join(",", ids) + @")");
        }

        /// <summary>
        /// Only non-function groups of AppDomain 1300 are returned.
        /// </summary>
        public List<UserGroupsEntity> Get()
        {
            // A null GruppenName falls back to Beschreibung, and a null DateStamp is replaced by
            // the current server time.
            return SqlAccessor.GetList<UserGroupsEntity>
                    (@"select ID, ISNULL(GruppenName, Beschreibung) GruppenName, Aktiv, ISNULL(DateStamp, getDate()) DateStamp from dbo.UserGroups where IsFunctionGroup = 0 AND AppDomain = 1300 ");
        }

        public bool IsUserGroupAssigned(long userGroupsID)
        {
            // Accounts in group 2 are never counted, so group 2 is never reported as assigned.
            var data = SqlAccessor.GetValue<int>(string.Format(@"SELECT COUNT(UserID) Anzahl
                                                FROM UserGroups
                                                INNER JOIN Accounts ON UserGroups.ID = Accounts.UserGruppe
                                                WHERE Accounts.UserGruppe <> 2
                                                AND UserGroups.ID = {0}", userGroupsID));
            return (data > 0);
        }
    }
}
