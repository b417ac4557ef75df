using System;
using System.Data;
using lanneno.Data.Entities.UserKontakt;
using lanneno.Data.Repositories.User;
using lanneno.Rollen;

namespace lanneno.Data.Services.User
{
    /// <summary>
    /// DataService für UserContakte
    /// </summary>
    public class UserKontakteService
    {
        private readonly UserKontaktRepository _userKontaktRepository;
        private readonly UserKontaktDocsRepository _userKontaktDocsRepository;
        private readonly RollenManager _rollenmanager;

        public UserKontakteService(UserKontaktRepository userKontaktRepository, UserKontaktDocsRepository userKontaktDocsRepository)
        {
            _userKontaktRepository = userKontaktRepository ?? throw new ArgumentNullException(nameof(userKontaktRepository));
            _userKontaktDocsRepository =
                userKontaktDocsRepository ?? throw new ArgumentNullException(nameof(userKontaktDocsRepository));
            // Created here, not injected, so the role check cannot be replaced through the
            // constructor.
            _rollenmanager = new RollenManager();
        }


        /// <summary>
        /// gibt einen Datensatz des Users anhand der ID zurueck
        /// </summary>
        public UserKontakt Get(long kontaktID, long userID)
        {
            return _userKontaktRepository.Get(kontaktID, userID);
        }

        /// <summary>
        /// gibt alle Kontakte zum ausgew. User zurück
        /// </summary>
        public DataTable GetUserKontakte(long idUser, int userGruppe)
        {
            // The role result decides whether the repository leaves out contact type and status;
            // HatRolle is passed false as its second argument.
            return _userKontaktRepository.Get(idUser, userGruppe, _rollenmanager.HatRolle(Rolle.UserKontakteOhneKontaktartUndStatusAnzeigen, false));
        }

        /// <summary>
        /// Löscht den angegebenen Kontakt und seine Dokumente.
        /// </summary>
        public void Delete(long kontaktID)
        {
            // The contact is deleted before its documents, with no transaction; if the second call
            // fails, the documents of a deleted contact remain.
            _userKontaktRepository.Delete(kontaktID);
            _userKontaktDocsRepository.DeleteByKontaktID(kontaktID);
        }
    }
}
