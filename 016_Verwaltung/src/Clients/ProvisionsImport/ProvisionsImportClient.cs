/*
 * Starts a commission statement import: it sends the file tables and the configured culture, both
 * serialized to JSON, and deserializes the import result.
 */
using lanneno.Operations;
using lanneno.Provisionen;
using System.Collections.Generic;
using System.Globalization;

namespace Verwaltung.Clients.ProvisionsImport
{
    public class ProvisionsImportClient
    {
        public ProvisionsImportClient()
        {
            SystemStartup.Perform();
        }

        public ProvisionsabrechnungFileImportResult ProvisionsImportStarten(Dictionary<string, string> fileTables)
        {
            // GetCultureInfo throws for an identifier in ReferenceTables.CultureInfo that it does
            // not know, and this happens before anything is sent.
            return JsonConverter.DeserializeToObject<ProvisionsabrechnungFileImportResult>(LANNENOProxy.CurrentProxy.Web.ProvisionImportStarten(JsonConverter.SerializeToJson(fileTables, false), JsonConverter.SerializeToJson(CultureInfo.GetCultureInfo(ReferenceTables.CultureInfo), false)));
        }
    }
}
