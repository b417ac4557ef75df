/*
 * Builds start URLs for the invoice overview and the meter reading entry pages under a given base
 * URL. Each page comes in two variants: one scoped to a company number, and one that also names a
 * delivery point. Every URL carries the current user's JWT as its Token query parameter.
 */
using System;
using lanneno.User;

namespace Verwaltung.Clients.Zaehlerstaende
{
    public class ZaehlerstanderfassungClient
    {
        private readonly System.Uri _baseUrl;
        private readonly UserProviderService _userProviderService;

//--------------------------------------------------------------------------------------------------------------------
        public ZaehlerstanderfassungClient(Uri baseUrl, UserProviderService userProviderService)
        {
            // Both dependencies are checked here, so the URL methods never see a null base or user
            // provider.
            _baseUrl = baseUrl ?? throw new ArgumentNullException(nameof(baseUrl));
            _userProviderService = userProviderService ?? throw new ArgumentNullException(nameof(userProviderService));
        }

//--------------------------------------------------------------------------------------------------------------------
        public Uri GenerateRechnungsuebersichtStartUrlFirma(int mnr)
        {
            // The relative path is resolved against the base the usual Uri way. A base ending in
            // /app/ gives /app/gui/rechnungen, while one ending in /app drops that last segment.
            return new System.Uri(_baseUrl, String.Format("gui/rechnungen?ID_Firma={0}&Token={1}", mnr, _userProviderService.GetCurrentUserJwt()));
        }

//--------------------------------------------------------------------------------------------------------------------
        public Uri GenerateRechnungsuebersichtStartUrlAS(int mnr, long asID)
        {
            // With mnr 42 and asID 7, the query is ID_Firma=42&idAbnahmestelle=7&Token= followed
            // by the JWT.
            return new System.Uri(_baseUrl, String.Format("gui/rechnungen?ID_Firma={0}&idAbnahmestelle={1}&Token={2}", mnr, asID, _userProviderService.GetCurrentUserJwt()));
        }

//--------------------------------------------------------------------------------------------------------------------
        public Uri GenerateZaehlerstanderfassungStartUrlFirma(int mnr)
        {
            // The JWT is fetched on each call, so a URL built later carries the token current at
            // that time.
            return new System.Uri(_baseUrl, String.Format("gui/zaehlerstanderfassung?ID_Firma={0}&Token={1}", mnr, _userProviderService.GetCurrentUserJwt()));
        }

//--------------------------------------------------------------------------------------------------------------------
        public Uri GenerateZaehlerstanderfassungStartUrlAS(int mnr, long asID)
        {
            return new System.Uri(_baseUrl, String.Format("gui/zaehlerstanderfassung?ID_Firma={0}&idAbnahmestelle={1}&Token={2}", mnr, asID, _userProviderService.GetCurrentUserJwt()));
        }
    }
}
