/*
 * Returns the profile list by passing the call straight to its repository, which the constructor
 * stores without a null check.
 */
using System.Collections.Generic;

using lanneno.Data.Entities;
using lanneno.Data.Entities.Profile;
using lanneno.Data.Repositories.Profile;

namespace lanneno.Data.Services.Profile
{
    public class ProfilService
    {
        private readonly ProfilRepository _profilRepository;

        public ProfilService(ProfilRepository profilRepository)
        {
            _profilRepository = profilRepository;
        }

        public List<Profil> GetProfile()
        {
            return _profilRepository.Get();
        }
    }
}
