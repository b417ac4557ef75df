/*
 * Asks VerwaltungService whether documents exist for a user contact.
 */
namespace Verwaltung.Clients.User
{
    public class UserKontaktDocsClient
    {
        public bool UserKontaktDocsVorhanden(long kontaktID)
        {
            return ClientServices.Instance.VerwaltungService.UserKontaktDocsVorhanden(kontaktID);
        }
    }
}
