using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.User;

namespace Verwaltung.Clients.Berechtigungen
{
    /// <summary>
    /// Diese Klasse ist für das Laden der Rollen auf der ModuleSystemAPI verantwortlich
    /// </summary>
    public class RollenClient
    {
        private readonly long _userId;

        /// <summary>
        /// The user ID is read once here and kept, so a later change of user does not reach this
        /// instance.
        /// </summary>
        public RollenClient()
        {
            ClientIdentifierService.SetIdentifiers();
            _userId = UserProviderService.Instance.GetUserId();
        }

        /// <summary>
        /// The stored user ID travels with each update, so the service knows who changed the role.
        /// </summary>
        public void RolleAktualisieren(Rolle rolle)
        {
            Program.apiClients.ModuleSystem.RolleAktualisieren(JsonConverter.SerializeToJson(rolle), _userId);
        }
    }
}
