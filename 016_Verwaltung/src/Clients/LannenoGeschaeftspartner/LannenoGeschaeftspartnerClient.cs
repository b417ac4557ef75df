/*
 * Returns the Geschaeftspartner models for one firm as an array, using the async-named server
 * client after DynamicServerConfigAspect.Init has run in the constructor.
 */
using static CrossCutting.Data.Source.Dynamic.DynamicServerApiClient;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using System.Linq;
using Verwaltung.Services;

namespace Verwaltung.Clients.LannenoGeschaeftspartner
{
    public class LannenoGeschaeftspartnerClient
    {
        public GeschaeftspartnerModel[] GetGeschaeftspartnerFuerFirma(long idFirma)
        {
            // ToArray copies the returned sequence into a fixed array that callers can index and
            // enumerate repeatedly.
            return DynamicServerApiAsyncClient.LannenoGeschaeftspartner_Get(idFirma).ToArray();
        }

        public LannenoGeschaeftspartnerClient()
        {
            DynamicServerConfigAspect.Init();
        }
    }
}
