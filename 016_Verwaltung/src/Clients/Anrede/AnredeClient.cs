/*
 * Loads the salutations from the ModuleSystem as JSON and deserializes them into AnredeEntity
 * objects after the constructor has called SetIdentifiers.
 */
using lanneno.Data.Entities.Anrede;
using System.Collections.Generic;

namespace Verwaltung.Clients.Anrede
{
    public class AnredeClient
    {
        public List<AnredeEntity> GetAnreden()
        {
            return JsonConverter.DeserializeToObject<List<AnredeEntity>>(Program.apiClients.ModuleSystem.GetAnreden());
        }

        public AnredeClient()
        {
            ClientIdentifierService.SetIdentifiers();
        }
    }
}
