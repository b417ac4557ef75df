/*
 * Declares reads and writes of UserGroupsEntity records. Filters cover active groups, VP groups,
 * inclusion or exclusion of given IDs, and groups linked to a button, an extended search, a role
 * or a signature.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.User
{
    using global::lanneno.Data.Entities.User;

    public interface IUserGroupsRepository
    {
        void Delete(UserGroupsEntity userGroup);

        List<UserGroupsEntity> Get();

        List<UserGroupsEntity> Get(IEnumerable<long> ids);

        /// <summary>
        /// Declared nullable, so callers must handle a null result; the list overloads declare
        /// non-null lists.
        /// </summary>
        UserGroupsEntity? Get(long userGruppe);

        List<UserGroupsEntity> GetAktiveGruppen();

        List<UserGroupsEntity> GetAktiveVpUserGroups();

        List<UserGroupsEntity> GetAktiveVpUserGroups(IEnumerable<long> ids, bool except);

        List<UserGroupsEntity> GetExcept(IEnumerable<long> ids);

        UserGroupsEntity? GetUserGroup(long idUser);

        List<UserGroupsEntity> GetUserGroupFuerButton(string button, string formName);

        List<UserGroupsEntity> GetUserGroupFuerErweiterteSuche(long abfrageId);

        List<UserGroupsEntity> GetUserGroupFuerRolle(int idRolle);

        List<UserGroupsEntity> GetUserGroupFuerSignatur(long signaturId, bool zugeordnet);

        /// <summary>
        /// Looks up a group ID from a description string and returns a plain long, with no nullable
        /// marker for a missing match.
        /// </summary>
        long GetUserGroupID(string beschreibung);

        List<UserGroupsEntity> GetVpUserGroups();

        List<UserGroupsEntity> GetVpUserGroupsExcept(List<long> ids);

        void Insert(UserGroupsEntity userGroup);

        bool IsUserGroupAssigned(long userGroupsID);

        bool IsUserGruppeVP(long idUser);

        void Update(UserGroupsEntity userGroup);
    }
}
