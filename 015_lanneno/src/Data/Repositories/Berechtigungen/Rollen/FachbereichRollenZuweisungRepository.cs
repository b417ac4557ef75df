/*
 * Points the shared role-assignment logic at the table of the FachbereichRolle entity, with rows
 * matched on IDFachbereich; RollenRepository.Delete uses its Current instance to drop a role's
 * Fachbereich links.
 */
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.Rollen
{
    public class FachbereichRollenZuweisungRepository : RollenZuweisungRepository
    {
        private static FachbereichRollenZuweisungRepository instance;

        public static FachbereichRollenZuweisungRepository Current
        {
            get
            {
                // Created on first access and reused afterwards.
                return instance ?? (instance = new FachbereichRollenZuweisungRepository());
            }
        }

        public FachbereichRollenZuweisungRepository() : base()
        {
            TableName = EntityManager.GetTableName(typeof(FachbereichRolle));
            IDZuweisungName = "IDFachbereich";
        }
    }
}
