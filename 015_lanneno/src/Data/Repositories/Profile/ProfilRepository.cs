/*
 * Lists the profiles whose deleted flag is 0, sorted by profilname, through a single repository
 * instance obtained from Current.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Profile;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Profile
{
    public class ProfilRepository
    {
        private static ProfilRepository _repository = null;

        private ProfilRepository() { }

        public List<Profil> Get()
        {
            return SqlAccessor.GetList<Profil>(@" SELECT p.* FROM profile p" +
                "" + "" +
                " WHERE p.deleted = 0" +
                " ORDER BY profilname ");
        }

        /// <summary>
        /// Creates the instance on the first read and returns that same object on every later read.
        /// </summary>
        public static ProfilRepository Current
        {
            get
            {
                if (_repository == null)
                {
                    _repository = new ProfilRepository();
                }
                return _repository;
            }
        }

    }
}
