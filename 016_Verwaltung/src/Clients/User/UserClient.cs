/*
 * User lookup and maintenance for the administration client, built on two backends.
 * VerwaltungService calls take and return JSON strings that are converted here. ApiClient calls
 * take and return typed models. SetzePasswort and GetUser turn failures into a plain false or null
 * instead of letting exceptions reach the caller.
 */
using lanneno.Data.Entities.User;
using System;
using System.Collections.Generic;
using System.Linq;
using Lanneno.Api.Model.Models.Authentication;
using lanneno.enums;
using LANNENO.UI.Winforms.Error;
using Lanneno.Common.Api.Models.Common;
using lanneno.enums.User;

namespace Verwaltung.Clients.User
{
    public class UserClient
    {
        public UserEntity UserAnhandUserIDErmitteln(string userID)
        {
            string res = ClientServices.Instance.VerwaltungService.UserAnhandUserIDErmitteln(userID);
            return JsonConverter.DeserializeToObject<UserEntity>(res);
        }

        public UserEntity Update(UserEntity user)
        {
            string res = ClientServices.Instance.VerwaltungService.UpdateUser(JsonConverter.SerializeToJson(user, false));
            return JsonConverter.DeserializeToObject<UserEntity>(res);
        }

        /// <summary>
        /// Passes vpid, id and neuerUser straight to the service; the yes/no answer comes only from
        /// the server.
        /// </summary>
        public bool VPIDExists(string vpid, long id, bool neuerUser)
        {
            return ClientServices.Instance.VerwaltungService.VPIDExists(vpid, id, neuerUser);
        }

        public bool UserIDExists(string userID, long id)
        {
            return ClientServices.Instance.VerwaltungService.UserIDExists(userID, id);
        }

        /// <summary>
        /// The group enum is sent as its JSON text, not as a number; the generated VPID string
        /// comes back unchanged.
        /// </summary>
        public string GenerateVPID(string plz, enumUserGroups gruppe, string vpidBenutzer)
        {
            return ClientServices.Instance.VerwaltungService.GenerateVPID(plz, JsonConverter.SerializeToJson(gruppe, false), vpidBenutzer);
        }

        public List<UserGroupsEntity> GetAktiveVpUserGroups(IEnumerable<long> groupIds)
        {
            // The API result is copied into a List so callers get a mutable collection.
            return ClientServices.Instance.ApiClient.User_GetAktiveVpUserGroups(groupIds).ToList();
        }

        public List<UserGroupsEntity> GetAktiveVpUserGroupsExcept(IEnumerable<long> groupIds)
        {
            return ClientServices.Instance.ApiClient.User_GetAktiveVpUserGroupsExcept(groupIds).ToList();
        }

        public ICollection<UserEntityView> GetUsersExcept(IEnumerable<long> userIds)
        {
            return ClientServices.Instance.ApiClient.User_GetUsersExcept(userIds);
        }

        public ICollection<UserEntityView> GetUsers(IEnumerable<long> userIds)
        {
            return ClientServices.Instance.ApiClient.User_GetUsers(userIds);
        }

        /// <summary>
        /// Returns true only if the API call completes without throwing.
        /// </summary>
        public bool SetzePasswort(long userID, SetzePasswortRequest request)
        {
            try
            {
                ClientServices.Instance.ApiClient.Authentication_SetzePasswort(userID, request);
                return true;
            }
            catch (Lanneno.Api.Rest.Client.ApiException<LannenoApiExceptionModel> ex)
            {
                // API errors are passed to LannenoExceptionHandler before false is returned;
                // because this catch comes first, such errors never reach the general one.
                LannenoExceptionHandler.HandleApiException(ex);
                return false;
            }
            catch (Exception)
            {
                // Any other exception is swallowed without handling, so the caller only sees
                // false.
                return false;
            }
        }

        public UserEntity GetUser(long userID)
        {
            try
            {
                return ClientServices.Instance.ApiClient.User_GetUser(userID);
            }
            catch (Exception)
            {
                // Every failure becomes null, so callers cannot tell a failed call from any other
                // null result.
                return null;
            }
        }
    }
}
