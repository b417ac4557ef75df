/*
 * Handles firms in two ways. Yes/no checks and the customer-search view go through the
 * business-logic service. Reading, updating, stamping and creating a Firma go through the REST API
 * client. GetFirma, UpdateFirma and UpdateFirmenstempel log an ApiException and return it as an
 * ErrorOr error. UpdateAdressenquelle and InsertFirma let exceptions reach the caller.
 */
using lanneno;
using lanneno.Data.Entities.Kunden.Views;
using lanneno.Data.Models.Allgemein;
using lanneno.Helpers;
using lanneno.Services;
using Lanneno.Api.Model.Models.Firma;
using Lanneno.Api.Model.Requests.Mitglied;
using Lanneno.Api.Rest.Client;
using ErrorOr;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;


namespace Verwaltung.Clients.Kunde
{
    public class KundeClient
    {
        /// <summary>
        /// One static logger is shared by every instance and created from ServiceFactory's logger
        /// factory.
        /// </summary>
        private static readonly ILogger _logger = ServiceFactory.LoggerFactory.CreateLogger<KundeClient>();

        /// <summary>
        /// Prüft ob Benutzer der Firma zugewiesen ist
        /// </summary>
        /// <param name="idFirma">ID der Firma</param>
        /// <param name="idUser">ID des Benutzers</param>
        /// <returns>Firma zugewiesen</returns>
        public bool KooperationIstKundeUndBenutzerZugewiesen(long idFirma, long idUser)
        {
            return LannenoApplication.Instance.GeschaeftslogikService.IstKooperationFirmaUndBenutzerZugewiesen(idFirma, idUser);
        }

        /// <summary>
        /// Prüft ob die Firma in der Datenbank bereits enthalten ist
        /// </summary>
        /// <param name="idFirma">ID der Firma die überprüft werden soll</param>
        /// <returns>Ob diese Firma schon vorhanden ist</returns>
        public bool IstFirmaVorhanden(long idFirma)
        {
            return LannenoApplication.Instance.GeschaeftslogikService.IstFirmaVorhanden(idFirma);
        }

        /// <summary>
        /// Gibt alle Informationen zu einer Firma auf der Kundensuche aus.
        /// </summary>
        /// <param name="firmaID">ID der Firma worüber die Informationen ausgelesen werden sollen.</param>
        /// <returns>Eine KundensucheView Datenbank</returns>
        public KundensucheView GetKundensucheView(long firmaID)
        {
            return JsonConverter.DeserializeToObject<KundensucheView>(LannenoApplication.Instance.GeschaeftslogikService.GetKundensucheView(firmaID));
        }

        /// <summary>
        /// Applies one address-source value to all given firms in a single API call and returns the
        /// API's ResponseItem.
        /// </summary>
        public ResponseItem UpdateAdressenquelle(IEnumerable<long> firmaIDs, int neueAdressenquelle)
        {
            return LannenoApplication.Instance.MelnorioClient.Mitglied_UpdateAdressenquelle(neueAdressenquelle, firmaIDs);
        }

        public ErrorOr<Firma> GetFirma(long firmaID)
        {
            // Ids of zero or below are rejected before any call. For example, firmaID 0 returns
            // the NotFound error "Firma.NotFound" without reaching the API.
            if (firmaID <= 0)
            {
                return Error.NotFound("Firma.NotFound", "Fehler beim Abrufen einer Firma");
            }

            try
            {
                var apiRequest = new GetMitgliedRequest
                {
                    FirmaID = firmaID,
                };

                // The returned Firma is converted implicitly into a successful ErrorOr.
                return LannenoApplication.Instance.MelnorioClient.Mitglied_Get(apiRequest);
            }
            catch (ApiException injectedEx)
            {
                // Logs the message first, then maps the exception to an error using its HTTP
                // status code.
                _logger.LogError(injectedEx, "Fehlermeldung: {Message}", injectedEx.Message);
                return ExceptionHelper.GetErrorFromException(injectedEx, injectedEx.StatusCode);
            }
        }

        public ErrorOr<Updated> UpdateFirma(Firma firma)
        {
            try
            {
                var apiRequest = new UpdateMitgliedRequest
                {
                    Firma = firma
                };

                // The API call returns nothing that is used, so success is signalled by
                // Result.Updated alone.
                LannenoApplication.Instance.MelnorioClient.Mitglied_Update(apiRequest);
                return Result.Updated;
            }
            catch (ApiException injectedEx)
            {
                _logger.LogError(injectedEx, "Fehlermeldung: {Message}", injectedEx.Message);
                return ExceptionHelper.GetErrorFromException(injectedEx, injectedEx.StatusCode);
            }
        }

        public ErrorOr<Updated> UpdateFirmenstempel(UpdateFirmenstempelRequest request)
        {
            try
            {
                // Passes the caller's request straight through, unlike UpdateFirma, which wraps
                // the firm in a new request.
                LannenoApplication.Instance.MelnorioClient.Mitglied_UpdateFirmenstempel(request);
                return Result.Updated;
            }
            catch (ApiException injectedEx)
            {
                _logger.LogError(injectedEx, "Fehlermeldung: {Message}", injectedEx.Message);
                return ExceptionHelper.GetErrorFromException(injectedEx, injectedEx.StatusCode);
            }
        }

        /// <summary>
        /// Has no id check and no try/catch, so an API failure reaches the caller. It returns the
        /// Firma the API sends back.
        /// </summary>
        public Firma InsertFirma(Firma firma)
        {
            var apiRequest = new CreateMitgliedRequest
            {
                Firma = firma
            };

            return LannenoApplication.Instance.MelnorioClient.Mitglied_Create(apiRequest);
        }
    }
}
