/*
 * Fetches the gas market areas from webServiceReference as JSON and deserializes them into a list.
 * Exceptions from the call or from parsing propagate to the caller.
 */
using lanneno;
using lanneno.Data.Entities.Marktgebiet;
using System.Collections.Generic;
using static Verwaltung.Globals;

namespace Verwaltung.Clients.Abnahmestellen
{
    public class GasMarktgebietClient
    {
        public List<GasMarktgebiete> GasMarktgebieteErmitteln()
        {
            var marktgebiete = webServiceReference.GasMarktgebieteErmitteln();
            return JsonConverter.DeserializeToObject<List<GasMarktgebiete>>(marktgebiete);
        }
    }
}
