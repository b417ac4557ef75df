using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.User;

namespace lanneno.Rollen
{
    /// <summary>
    /// Tells whether the signed-in user holds a role, directly, through a user group or through a
    /// department; the roles are read once per user and cached by the repository.
    /// </summary>
    public class RollenManager
    {
        /// <summary>
        /// The flag (enrInformationsText, as the callers name it) is handed on as forceReload.
        /// </summary>
        public bool HatRolle(Rolle rolle, bool enrInformationsText = false)
        {
            return HatRolle(UserProviderService.Instance.GetUserId(), rolle, enrInformationsText);
        }

        public bool HatRolle(long idUser, Rolle rolle, bool forceReload = false)
        {
            return RollenRepository.Current.GetRollen(idUser, forceReload).Contains(rolle);
        }
    }
}
