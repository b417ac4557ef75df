/*
 * Deletes and reads contacts of a user through VerwaltungService. Results arrive as JSON text and
 * are deserialized either into a DataTable or into a UserKontakt.
 */
using lanneno.Data.Entities.UserKontakt;
using System.Data;

namespace Verwaltung.Clients.User
{
    public class UserKontaktClient
    {
        public void Delete(long kontaktID)
        {
            ClientServices.Instance.VerwaltungService.DeleteUserKontakt(kontaktID);
        }

        public DataTable GetUserKontakte(long userID, int userGroupID)
        {
            // The columns of the returned DataTable are whatever the JSON from the service
            // contains; nothing here fixes a schema.
            string res = ClientServices.Instance.VerwaltungService.GetUserKontakte(userID, userGroupID);
            return JsonConverter.DeserializeToObject<DataTable>(res);
        }

        public UserKontakt Get(long kontaktID, long userID)
        {
            string res = ClientServices.Instance.VerwaltungService.GetUserKontakt(kontaktID, userID);
            return JsonConverter.DeserializeToObject<UserKontakt>(res);
        }
    }
}
