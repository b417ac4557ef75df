/*
 * Looks up a service user's entity by ID through one user repository, which must be supplied at
 * construction; the ID goes straight to the repository and its result is returned unchanged.
 */
using System;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;

namespace lanneno.Data.Services.User
{
    /// <summary>
    /// DataService für Serviceusers
    /// </summary>
    public class ServiceUserService
    {
        private readonly UserRepository _repository;

        public ServiceUserService(UserRepository repository)
        {
            _repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public UserEntity GetServiceUserEntity(long serviceUserID)
        {
            return _repository.Get(serviceUserID);
        }
    }
}
