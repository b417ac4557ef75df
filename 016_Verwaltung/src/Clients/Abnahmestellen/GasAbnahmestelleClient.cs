/*
 * Reads, updates and creates a gas Abnahmestelle through _apiClient, wrapping the model in Update
 * or Create request objects for the writes. Only ApiException is caught and logged. Read and
 * update then return an ErrorOr error carrying the status code, while create returns null, so
 * callers deal with two failure styles.
 */
using lanneno;
using Lanneno.Api.Model.Models.Abnahmestelle;
using Lanneno.Api.Model.Requests.Abnahmestelle;
using Lanneno.Api.Model.Requests.Abnahmestelle.GasAbnahmestelle;
using lanneno.Helpers;
using ErrorOr;
using Microsoft.Extensions.Logging;
using Telerik.WinControls.UI;
using static Verwaltung.Globals;

namespace Verwaltung.Clients.Abnahmestellen
{
    public class GasAbnahmestelleClient
    {
        private static readonly ILogger Logger = ServiceFactory.LoggerFactory.CreateLogger<GasAbnahmestelleClient>();

        public ErrorOr<GasAbnahmestelle> GetGasAS(long asid)
        {
            try
            {
                // The returned model converts implicitly to ErrorOr<GasAbnahmestelle>, so success
                // needs no explicit wrapping.
                return _apiClient.GasAbnahmestelle_Get(asid);
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "GetGasAS", ex.Message);
                return ExceptionHelper.GetErrorFromException(ex, ex.StatusCode);
            }
        }

        public ErrorOr<Updated> UpdateGasAS(GasAbnahmestelle gasAbnahmestelle)
        {
            try
            {
                // The model goes in the request's Gas property. The API's reply is not read, and
                // success is reported as Result.Updated.
                UpdateGasAbnahmestelleRequest request = new() { Gas = gasAbnahmestelle };

                _apiClient.GasAbnahmestelle_Update(request);
                return Result.Updated;
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "UpdateGasAS", ex.Message);
                return ExceptionHelper.GetErrorFromException(ex, ex.StatusCode);
            }
        }

        public GasAbnahmestelle InsertGasAS(GasAbnahmestelle gasAbnahmestelle)
        {
            try
            {
                CreateGasAbnahmestelleRequest request = new() { Gas = gasAbnahmestelle };
                return _apiClient.GasAbnahmestelle_Create(request);
            }
            catch (Lanneno.Api.Rest.Client.ApiException ex)
            {
                Logger.LogError(ex, "{CallMethode}: {Message}", "InsertGasAS", ex.Message);
                // Null stands for failure here, and the error details are found only in the log.
                return null;
            }
        }
    }
}
