/*
 * Looks up UserEntity records by string user ID, long ID or VPID, and updates them. It also checks
 * whether a VPID or a user ID already exists, generates a VPID, and lists VP users for a set of
 * IDs or for all users outside that set.
 */
using lanneno.Data.Entities.User;
using System.Collections.Generic;

namespace lanneno.Data.Services.User.Interfaces
{
    public interface IUserService
    {
        UserEntity UserAnhandUserIDErmitteln(string userID);
        UserEntity UserAnhandIDErmitteln(long idUser);
        UserEntity Update(UserEntity user);
        UserEntity Get(string vpid);
        bool VPIDExists(string vpid, long id, bool neuerUser);
        bool UserIDExists(string userID, long id);
        /// <summary>
        /// Builds the VPID from a postal code, an enumUserGroups value and an existing VPID string.
        /// </summary>
        string GenerateVPID(string plz, enumUserGroups userGruppe, string vpidBenutzer);
        List<UserEntityView> GetVpUsersExcept(IEnumerable<long> userIds);
        List<UserEntityView> GetVpUsers(IEnumerable<long> userIds);
    }
}
