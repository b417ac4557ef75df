/*
 * Loads active UserGroupsEntity rows, either for the given IDs or for all rows except those IDs.
 */
using lanneno.Data.Entities.User;
using System.Collections.Generic;

namespace lanneno.Data.Services.User.Interfaces
{
    public interface IUserGroupService
    {
        List<UserGroupsEntity> GetAktiveVpUserGroups(IEnumerable<long> ids);

        List<UserGroupsEntity> GetAktiveVpUserGroupsExcept(IEnumerable<long> ids);
    }
}
