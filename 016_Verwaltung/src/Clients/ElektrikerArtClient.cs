/*
 * Fetches the list of ElektrikerArt entries from Manager.MgmClient as JSON and deserializes it
 * into a typed list.
 */
using lanneno.Data.Entities.Elektriker;
using System.Collections.Generic;

namespace Verwaltung.Clients
{
    public class ElektrikerArtClient
    {        
        public List<ElektrikerArt> GetElektrikerArten()
        {
            var result = Manager.MgmClient.GetElektrikerArten();
            return JsonConverter.DeserializeToObject<List<ElektrikerArt>>(result);
        }
    }
}
