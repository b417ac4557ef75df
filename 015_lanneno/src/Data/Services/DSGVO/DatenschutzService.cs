using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using System;

namespace lanneno.Data.Services.DSGVO
{
    /// <summary>
    /// Annahme, dass der Benutzer alleine in seiner Session ist:
    /// Benutzer öffnet den Browser und sieht (nachdem der Benutzer eingeloggt war) einen Dialog mit Informationen.
    /// Der Benutzer muss diese dann zur Kenntnis nehmen.
    /// Wird der Browser geschlossen, muss der Benutzer wieder einloggen und dann den Dialog sehen.
    /// Der Benutzer ist zu keiner Zeit ohne eigene Session (d.h. ohne eigene DatenschutzService-Instanz)
    /// </summary>
    public class DatenschutzService
    {
        UserEntity userEntity;
        UserRepository userRepository;
        private bool? vereinbarungAbgeschlossen;

        public bool? VereinbarungAbgeschlossen {
            get {
                return this.vereinbarungAbgeschlossen;
            }
            set {
                this.vereinbarungAbgeschlossen = value;
            }
        }
        /// <summary>
        /// The agreement state is computed once here and cached; later changes to the stored user
        /// are not seen by this instance unless the property is set again.
        /// </summary>
        public DatenschutzService(long idUser, UserRepository repository) {
            userRepository = repository ?? throw new ArgumentNullException(nameof(userRepository));
            userEntity = userRepository.GetVereinbarungAbgeschlossen(idUser);
            VereinbarungAbgeschlossen = Check4VereinbarungAbgeschlossen();
        }

        private bool? Check4VereinbarungAbgeschlossen() {
            if (userEntity == null) {
                return null;
            }
            bool vereinbarungAbgeschlossenCondition = userEntity.VereinbarungAbgeschlossen == null || userEntity.VereinbarungAbgeschlossen > DateTime.Now;
            bool vpTypCondition = userEntity.IDVpTyp == 1;

            // Null means no user was found. False only when the agreement date is missing or lies
            // in the future and the partner type is not 1; type 1 always counts as accepted.
            return vereinbarungAbgeschlossenCondition && !vpTypCondition ? false : true;

        }

    }
}
