/*
 * Sends two kinds of Vertriebsstempel changes to Manager.MgmClient for a set of company IDs and a
 * level agreement, stamped with the current user's ID. Both methods follow the same steps:
 * serialize the IDs to JSON, call the matching server method, and deserialize the JSON it returns
 * into a list of longs.
 */
using System.Collections.Generic;
using lanneno.User;

namespace Verwaltung.Clients.Vertriebsstempel
{
    public class VertriebsstempelClient
    {
//--------------------------------------------------------------------------------------------------------------------
        private readonly long idUser;
//--------------------------------------------------------------------------------------------------------------------
        public VertriebsstempelClient()
        {
            // The user ID is read once here, so every call on this instance sends the ID of the
            // user who was current when the client was created.
            idUser = UserProviderService.Instance.GetUserId();
        }
//--------------------------------------------------------------------------------------------------------------------
        public List<long> VertriebsstempelAendern(IEnumerable<long> firmenIds, long levelAgreementID)
        {
            // The IDs go over as a JSON string rather than a typed list, so the server call takes
            // the string form.
            var result = Manager.MgmClient.VertriebsstempelAendern(JsonConverter.SerializeToJson(firmenIds, false), levelAgreementID, idUser);
            return JsonConverter.DeserializeToObject<List<long>>(result);
        }
//--------------------------------------------------------------------------------------------------------------------
        public List<long> VertriebsstempelUeberschreiben(IEnumerable<long> firmenIds, long levelAgreementID)
        {
            // Same steps as VertriebsstempelAendern; only the server method differs.
            var result = Manager.MgmClient.VertriebsstempelUeberschreiben(JsonConverter.SerializeToJson(firmenIds, false), levelAgreementID, idUser);
            return JsonConverter.DeserializeToObject<List<long>>(result);
        }
    }
}
