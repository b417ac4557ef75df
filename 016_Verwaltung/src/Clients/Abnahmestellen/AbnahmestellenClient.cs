/*
 * Forwards Abnahmestelle queries and commands to two remote channels taken from Globals. The first
 * is webServiceReference, which takes and returns JSON strings that JsonConverter serializes and
 * deserializes here. The second is _apiClient, which takes typed request objects. The class holds
 * no state besides a shared logger, so its methods can be called in any order. Errors are handled
 * per method: the JSON-based calls let exceptions propagate, while the _apiClient calls log them
 * and turn them into an ErrorOr error or a tuple flag.
 */
using lanneno;
using lanneno.Abnahmestellen.Aufschlaege;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.AS.Views;
using lanneno.Data.Entities.Kunden;
using Lanneno.Api.Model.Models.Abnahmestelle; 
using lanneno.Exceptions;
using lanneno.Helpers;
using ErrorOr;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using static Verwaltung.Globals;

namespace Verwaltung.Clients.Abnahmestellen
{
    public class AbnahmestellenClient
    {
        /// <summary>
        /// Created once for the type and shared by every method, which logs with the same template
        /// and passes its own name as CallMethode.
        /// </summary>
        private static readonly ILogger Logger = ServiceFactory.LoggerFactory.CreateLogger<AbnahmestellenClient>();

        /// <summary>
        /// Both the ID list and the product list travel as JSON strings, uebergebeneAsidsNotIn is
        /// passed along unchanged, and the reply is deserialized into views.
        /// </summary>
        public List<AbnahmestellenView> GetAbnahmestellen(bool uebergebeneAsidsNotIn, List<long> abnahmestellenIds,
            List<enumProduct> gewuenschteProdukte, long firmaID)
        {
            var abnahmestellen = webServiceReference.AbnahmestellenErmitteln(firmaID, uebergebeneAsidsNotIn,
                JsonConverter.SerializeToJson(abnahmestellenIds),
                JsonConverter.SerializeToJson(gewuenschteProdukte));
            return JsonConverter.DeserializeToObject<List<AbnahmestellenView>>(abnahmestellen);
        }

        public int GetProduktAbnahmestelle(long asid)
        {
            return webServiceReference.ProduktAbnahmestelleErmitteln(asid);
        }

        public List<AbnahmestellenStatus> GetAbnahmestellenStatus()
        {
            string status = webServiceReference.AlleAbnahmestellenStatusErmitteln();
            return JsonConverter.DeserializeToObject<List<AbnahmestellenStatus>>(status);
        }

        /// <summary>
        /// Nothing comes back. The target company goes over as JSON and the product as its integer
        /// value, and neueAsId is 0 when the caller leaves it out.
        /// </summary>
        public void AbnahmestelleKopieren(KundeEntity zielFirma, long ursprungAsid, enumProduct produkt,
            long neueAsId = 0)
        {
            webServiceReference.AbnahmestelleKopieren(JsonConverter.SerializeToJson(zielFirma), ursprungAsid,
                (int)produkt, neueAsId);
        }

        public IStromGasAbnahmestelle GetStromGasAbnahmestelle(KundeEntity zielFirma, enumProduct produkt,
            long asId = 0)
        {
            // Both branches call the same remote method with the same arguments, and the product
            // only decides whether the JSON becomes a StromAS or a GasAS. Any other enum value
            // throws before a call is made.
            switch (produkt)
            {
                case enumProduct.Strom:
                    return JsonConverter.DeserializeToObject<StromAS>(
                        webServiceReference.GetStromGasAbnahmestelle(JsonConverter.SerializeToJson(zielFirma), asId, (int)produkt));
                case enumProduct.Gas:
                    return JsonConverter.DeserializeToObject<GasAS>(webServiceReference.GetStromGasAbnahmestelle(
                        JsonConverter.SerializeToJson(zielFirma), asId, (int)produkt));
                default:
                    throw new UnhandledEnumValueException(produkt);
            }
        }

        /// <summary>
        /// On success the caller gets Result.Updated. An ApiException is logged and converted, with
        /// its HTTP status code, into an ErrorOr error, while other exceptions propagate.
        /// </summary>
        public ErrorOr<Updated> AbnahmestelleUmschreiben(Lanneno.Api.Model.Requests.Abnahmestelle.UmschreibenRequest request)
        {
            try
            {
                _apiClient.Abnahmestelle_Umschreiben(request);
                return Result.Updated;
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "AbnahmestelleUmschreiben", ex.Message);
                return ExceptionHelper.GetErrorFromException(ex, ex.StatusCode);
            }
        }

        /// <summary>
        /// A ValidationException yields (false, false), so callers must check isSuccess before
        /// relying on existiert. An ApiException is logged and rethrown, so it reaches the caller.
        /// </summary>
        public (bool isSuccess, bool existiert) GetAbnahmestelleExistiert(long? firmaID, long? aSID, bool? isDeleted)
        {
            try
            {
                // The tuple order is (true, call result), so success lands in isSuccess
                // and the API's answer in existiert.
                return (true, _apiClient.Abnahmestelle_AbnahmestelleExistiert(firmaID: firmaID, aSID: aSID, isDeleted: isDeleted));
            }
            catch (System.ComponentModel.DataAnnotations.ValidationException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "GetAbnahmestelleExistiert", ex.Message);
                return (false, false);
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "GetAbnahmestelleExistiert", ex.Message);
                throw;
            }
        }
    }
}
