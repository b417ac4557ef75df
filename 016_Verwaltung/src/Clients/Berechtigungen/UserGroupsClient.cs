/*
 * Wraps the ModuleSystem calls to list, look up, add, update and delete user groups, and to ask
 * whether a group is in use. Entities go out as JSON strings and answers come back through
 * DeserializeToObject. Ids and the in-use bool pass through as plain values. The constructor calls
 * ClientIdentifierService.SetIdentifiers before any request on the instance.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.User;

namespace Verwaltung.Clients.Berechtigungen
{
    /// <summary>
    /// Diese Klasse ist für die Request zum Herstellen und ermitteln der UserGroups verantwortlich
    /// </summary>
    public class UserGroupsClient
    {
        public UserGroupsClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }

        public List<UserGroupsEntity> AlleUserGroupsErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<UserGroupsEntity>>(Program.apiClients.ModuleSystem.AlleUserGroupsErmitteln());
        }

        /// <summary>
        /// UserGroupLoeschen in this client does not call this check, so callers that need it must
        /// call it before deleting.
        /// </summary>
        public bool UserGroupInVerwendung(long userGroupID)
        {
            return Program.apiClients.ModuleSystem.UserGroupInVerwendung(userGroupID);
        }

        public void UserGroupLoeschen(UserGroupsEntity userGroups)
        {
            Program.apiClients.ModuleSystem.UserGroupLoeschen(JsonConverter.SerializeToJson(userGroups));
        }

        public void UserGroupHinzufuegen(UserGroupsEntity userGroup)
        {
            Program.apiClients.ModuleSystem.UserGroupHinzufuegen(JsonConverter.SerializeToJson(userGroup));
        }

        public void UserGroupAktualisieren(UserGroupsEntity userGroup)
        {
            Program.apiClients.ModuleSystem.UserGroupAktualisieren(JsonConverter.SerializeToJson(userGroup));
        }

        public UserGroupsEntity Get(long userGroupID)
        {
            return JsonConverter.DeserializeToObject<UserGroupsEntity>(Program.apiClients.ModuleSystem.GetUserGroup(userGroupID));
        }

        /// <summary>
        /// With params, callers can pass single ids or an array. All ids go to the API in one
        /// request and come back as one list.
        /// </summary>
        public List<UserGroupsEntity> Get(params long[] ids)
        {
            return JsonConverter.DeserializeToObject<List<UserGroupsEntity>>(Program.apiClients.ModuleSystem.GetUserGroups(ids));
        }
    }
}
