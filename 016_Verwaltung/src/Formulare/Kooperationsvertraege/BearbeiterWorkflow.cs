/*
 * Reconciles the editors (Bearbeiter) stored for a Sonderkondition with a given list, inserting
 * new entries, updating existing ones and deleting stored entries missing from the list; it also
 * maps a VPID to a user ID.
 */
namespace Verwaltung.Formulare.Kooperationsvertraege
{
    using lanneno.Data.Entities.Kooperationen;
    using lanneno.Data.Repositories.Kooperationen;
    using System.Collections.Generic;
    using System.Linq;
    using LannenoRepo = lanneno.Data.Repositories;

    public class BearbeiterWorkflow
    {
        /// <summary>
        /// Returns the ID of the user found for vpId, or 0 when the repository returns no user.
        /// </summary>
        public static long GetUserId(string vpId)
        {
            var user = LannenoRepo.User.UserRepository.Current.GetUserEntityByVPID(vpId);
            return user?.ID ?? 0;
        }

        public static void SaveBearbeiter(int sonderkonditionId, List<SonderkonditionBearbeiter> bearbeiterListe)
        {
            var alteBearbeiter = SonderkonditionBearbeiterRepository.Current.Get(sonderkonditionId);

            if (alteBearbeiter.Any())
            {
                foreach (var bearbeiter in bearbeiterListe)
                {
                    // An entry counts as new only when its SonderkonditionBearbeiterID matches no
                    // stored entry; only new entries get SonderkonditionID set, while updated ones
                    // keep the value they carry.
                    if (alteBearbeiter.All(alterBearbeiter => alterBearbeiter.SonderkonditionBearbeiterID != bearbeiter.SonderkonditionBearbeiterID))
                    {
                        bearbeiter.SonderkonditionID = sonderkonditionId;
                        lanneno.SQL.SqlAccessor.Insert(bearbeiter);
                    }
                    else
                    {
                        lanneno.SQL.SqlAccessor.Update(bearbeiter);
                    }
                }

                // Stored entries whose ID appears nowhere in the list are deleted, so an empty
                // list removes all of them. Example: stored IDs 1,2,3 and list IDs 2,0 update 2,
                // insert 0, delete 1 and 3.
                var entferntBearbeiterIds = alteBearbeiter
                    .Where(alterBearbeiter => bearbeiterListe
                        .All(bearbeiter => bearbeiter.SonderkonditionBearbeiterID != alterBearbeiter.SonderkonditionBearbeiterID))
                    .Select(alterBearbeiter => alterBearbeiter.SonderkonditionBearbeiterID).ToList();
                SonderkonditionBearbeiterRepository.Current.Delete(entferntBearbeiterIds);
            }
            else
            {
                // With nothing stored yet, every entry is tied to sonderkonditionId and inserted
                // in one call.
                bearbeiterListe.ForEach(bearbeiter => bearbeiter.SonderkonditionID = sonderkonditionId);
                lanneno.SQL.SqlAccessor.Insert<SonderkonditionBearbeiter>(bearbeiterListe);
            }
        }
    }
}
