/*
 * Stamps roles with creation and edit metadata and then saves them.
 */
using System;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Berechtigungen.Rollen;

namespace lanneno.Data.Services.Berechtigungen
{
    public class RollenService
    {
        private readonly RollenRepository _rollenRepository;

        public RollenService(RollenRepository rollenRepository)
        {
            _rollenRepository = rollenRepository ?? throw new ArgumentNullException(nameof(rollenRepository) + " muss instanziiert werden.");
        }

        public void RolleAktualisieren(Rolle rolle, long userID)
        {
            DateTime timestamp = DateTime.Now;
            // A role whose ID the repository does not recognise is treated as new, so only then
            // are the creation fields set; the edit fields are set on every save.
            if (!_rollenRepository.CheckId(rolle.ID))
            {
                rolle.AngelegtAm = timestamp;
                rolle.AngelegtVon = userID;
            }
            rolle.BearbeitetAm = timestamp;
            rolle.BearbeitetVon = userID;
            _rollenRepository.Save(rolle);
        }
    }
}
