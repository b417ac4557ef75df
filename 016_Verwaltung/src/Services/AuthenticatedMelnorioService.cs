/*
 * Subclasses the generated Melnorio web service client so that authentication travels with each
 * call. Each request the base class creates gets three headers from the AuthenticationService
 * passed to the constructor. Both the synchronous and asynchronous response paths go through
 * HandleWebResponse. A usable response has its refreshed token copied to the session client and
 * the authentication service. A null or 401 response invalidates the stored token instead.
 */
using System;
using LANNENO.UI.Winforms.Authentication;
using System.Net;
using Microsoft.Extensions.Logging;
using lanneno;

namespace Verwaltung.Services
{
    class AuthenticatedMelnorioService : Verwaltung.MELNORIOWebReference.MelnorioService
    {
        private static readonly ILogger Logger = lanneno.ServiceFactory.
            LoggerFactory.CreateLogger<AuthenticatedMelnorioService>();
        private readonly AuthenticationService _authenticationService;

        public AuthenticatedMelnorioService(AuthenticationService authenticationService)
        {
            _authenticationService = authenticationService;
        }

        protected override WebRequest? GetWebRequest(Uri uri)
        {
            var request = base.GetWebRequest(uri);
            if (request is not null)
            {
                // Header names come from HiddenStrings.HiddenText; the values are the current user
                // JWT, the application GUID and the application name, read fresh on every request.
                request.Headers.Add(HiddenStrings.HiddenText.Get(14434470 ^ 13938526), _authenticationService.GetCurrentUserJwt());
                request.Headers.Add(HiddenStrings.HiddenText.Get(2136728135 >> 6 ^ 32874411), _authenticationService.GetApplicationGuid());
                request.Headers.Add(HiddenStrings.HiddenText.Get(1617237723 ^ 1617815193), _authenticationService.GetApplicationName());
            }
            else
            {
                // Without a request no headers can be attached, so only a warning is logged and
                // null is handed back to the caller.
                Logger.LogWarning(HiddenStrings.HiddenText.Get(~-1309064381 ^ 1309560030));
            }

            return request;
        }

        protected override WebResponse? GetWebResponse(WebRequest request)
        {
            WebResponse? response = base.GetWebResponse(request);
            if (HandleWebResponse(response))
            {
                HandleSuccessfulResponse(response!);
            }
            else
            {
                HandleUnsuccessfulResponse();
                // Only the synchronous path logs here; the asynchronous overload below invalidates
                // the token silently.
                Logger.LogDebug(HiddenStrings.HiddenText.Get(-1704267490 ^ -1704853104));
            }

            return response;
        }

        protected override WebResponse? GetWebResponse(WebRequest request, IAsyncResult result)
        {
            WebResponse? response = base.GetWebResponse(request, result);
            if (HandleWebResponse(response))
            {
                HandleSuccessfulResponse(response!);
            }
            else
            {
                HandleUnsuccessfulResponse();
            }

            return response;
        }

        private bool HandleWebResponse(WebResponse? response)
        {
            if (response is null)
            {
                Logger.LogWarning(HiddenStrings.HiddenText.Get(-537963154 ^ -538467060));
                return false;
            }
            // The cast expects an HttpWebResponse; any other WebResponse type would raise
            // InvalidCastException here.
            var httpResponse = (HttpWebResponse)response;
            // Only 401 counts as failure, so a 500 response still goes to HandleSuccessfulResponse
            // and has its token header read.
            return httpResponse.StatusCode != HttpStatusCode.Unauthorized;
        }


        private void HandleSuccessfulResponse(WebResponse response)
        {
            // A missing header yields null through the null-conditional, which the blank check
            // below turns into a no-op.
            var jwt = response.Headers[HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -94189683)]?.ToString();
            if (string.IsNullOrWhiteSpace(jwt) == false)
            {
                // The session client gets the new token first, then the authentication service
                // stores it together with the AutoLogOut setting.
                Verwaltung.SitzungsWerte.MelnorioClient.SetJwt(jwt);
                _authenticationService.UpdateToken(jwt, Verwaltung.ProgramInstanzen.AutoLogOut);
            }
        }

        private void HandleUnsuccessfulResponse()
        {
            _authenticationService.InvalidateToken();
        }
    }
}
