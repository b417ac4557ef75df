/*
 * Exposes the repository's query for active user groups in two forms that share one repository
 * call and differ only in the boolean flag they pass along with the ID list.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.User.Interfaces;

namespace lanneno.Data.Services.User
{
    public class UserGroupService : IUserGroupService
    {
        private readonly UserGroupsRepository _user_GroupsRepository;
        public UserGroupService(UserGroupsRepository repository)
        {
            _user_GroupsRepository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public List<UserGroupsEntity> GetAktiveVpUserGroups(IEnumerable<long> ids)
        {
            return _user_GroupsRepository.GetAktiveVpUserGroups(ids, false);
        }
        public List<UserGroupsEntity> GetAktiveVpUserGroupsExcept(IEnumerable<long> ids)
        {
            // Same ID list as above, but with the flag set to true; what the flag filters is
            // decided inside the repository.
            return _user_GroupsRepository.GetAktiveVpUserGroups(ids, true);
        }
    }
}
