using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.Interfaces;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.SQL;

namespace Verwaltung.Formulare.Berechtigungen
{
    /// <summary>
    /// Copies the rights of one user to another (RechteÜbertragenForm): the roles, buttons and
    /// extended searches assigned to the source user are assigned to the target user as well,
    /// in the same way ZuweisungSpeichernWorkflow stores assignments; what the target already
    /// holds stays.
    /// </summary>
    internal static class UserRightsManager
    {
        public static void TransferRights(long vonUserId, long nachUserId)
        {
            Uebertragen<Rolle, UserRolle>(UserRollenZuweisungRepository.Current, (int)vonUserId, (int)nachUserId);
            Uebertragen<FormButton, UserButton>(UserButtonRepository.Current, (int)vonUserId, (int)nachUserId);
            Uebertragen<AbfrageSpeziell, ErweiterteSucheBenutzer>(BenutzerErweiterteSucheRepository.Current, (int)vonUserId, (int)nachUserId);
        }

        private static void Uebertragen<TElement, TZuweisung>(ISupportsAssignmentRepository<TElement> repository, int vonUserId, int nachUserId)
            where TZuweisung : IAssignment, new()
        {
            List<TZuweisung> bestand = repository.Get<TZuweisung>(nachUserId);

            foreach (TZuweisung zuweisung in repository.Get<TZuweisung>(vonUserId).Where(quelle => bestand.All(ziel => ziel.IDForeignKey != quelle.IDForeignKey)))
                SqlAccessor.Insert(new TZuweisung { IDAssignment = nachUserId, IDForeignKey = zuweisung.IDForeignKey });
        }
    }
}
