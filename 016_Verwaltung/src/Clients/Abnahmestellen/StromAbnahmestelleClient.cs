/*
 * Handles a Strom Abnahmestelle the same way the gas client does: it goes through _apiClient, and
 * request objects wrap the model for update and create. It also offers a check that takes plz and
 * netNr. Only ApiException is caught and logged under the method's name. Read, update and the
 * check return an ErrorOr error with the HTTP status code, whereas create returns null. Other
 * exceptions propagate.
 */
using lanneno;
using Lanneno.Api.Model.Models.Abnahmestelle;
using Lanneno.Api.Model.Requests.Abnahmestelle;
using Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle;
using Lanneno.Api.Model.Requests.Abnahmestelle.StromAbnahmestelle;
using lanneno.Helpers;
using ErrorOr;
using Microsoft.Extensions.Logging;
using static Verwaltung.Globals;

namespace Verwaltung.Clients.Abnahmestellen
{
    public class StromAbnahmestelleClient
    {
        /// <summary>
        /// One logger shared by all methods, created when the type is first used.
        /// </summary>
        private static readonly ILogger Logger = ServiceFactory.LoggerFactory.CreateLogger<StromAbnahmestelleClient>();

        public ErrorOr<StromAbnahmestelle> GetStromAS(long asid)
        {
            try
            {
                return _apiClient.StromAbnahmestelle_Get(asid);
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "GetStromAS", ex.Message);
                return ExceptionHelper.GetErrorFromException(ex, ex.StatusCode);
            }
        }

        public ErrorOr<Updated> UpdateStromAS(StromAbnahmestelle stromAbnahmestelle)
        {
            try
            {
                // The model goes in the request's Strom property. The API's reply is not read, and
                // success is reported as Result.Updated.
                UpdateStromAbnahmestelleRequest request = new() { Strom = stromAbnahmestelle };

                _apiClient.StromAbnahmestelle_Update(request);
                return Result.Updated;
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "UpdateStromAS", ex.Message);
                return ExceptionHelper.GetErrorFromException(ex, ex.StatusCode);
            }
        }

        public StromAbnahmestelle InsertStromAS(StromAbnahmestelle stromAbnahmestelle)
        {
            try
            {
                CreateStromAbnahmestelleRequest request = new() { Strom = stromAbnahmestelle };
                return _apiClient.StromAbnahmestelle_Create(request);
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "InsertStromAS", ex.Message);
                // Callers must test for null, since the cause of the failure reaches only the log.
                return null;
            }
        }

        /// <summary>
        /// The bool answer becomes the ErrorOr value, and an ApiException gives an error instead.
        /// So false means the API answered no, not that the call failed.
        /// </summary>
        public ErrorOr<bool> CheckBeistellungsgebiet(string plz, long netNr)
        {
            try
            {
                return _apiClient.StromAbnahmestelle_CheckBeistellungsgebiet(plz, netNr);
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "CheckBeistellungsgebiet", ex.Message);
                return ExceptionHelper.GetErrorFromException(ex, ex.StatusCode);
            }
        }
    }
}
