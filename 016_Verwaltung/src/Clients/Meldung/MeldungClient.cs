/*
 * Serializes the given message value to JSON, sends it through the web proxy and returns the
 * service's string reply unchanged.
 */
using lanneno.Operations;
using lanneno.enums.Meldung;

namespace Verwaltung.Clients.Meldung
{
    public class MeldungClient
    {
        public MeldungClient()
        {
            SystemStartup.Perform();
        }

        public string GetMeldung(lanneno.enums.Meldung.Meldung meldung)
        {
            return LANNENOProxy.CurrentProxy.Web.GetMeldung(JsonConverter.SerializeToJson(meldung, false));
        }
    }
}
