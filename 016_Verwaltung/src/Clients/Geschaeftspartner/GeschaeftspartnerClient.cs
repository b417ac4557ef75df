/*
 * Gives access to business partners through two backends. The business-logic service exchanges
 * JSON strings for listing, reassigning and looking up assignments. The REST API client handles
 * search, create, update, read, delete and delete validation. The constructor captures the current
 * user id once, and that id is stamped onto create and update requests, reassignments and
 * deletions. Create and Update turn an ApiException into an ErrorOr error; every other API call
 * here lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Paging;
using lanneno.Data.Models.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Helpers;
using lanneno.Services;
using Lanneno.Api.Model.Requests.Geschaeftspartner;
using Lanneno.Api.Model.Responses.Geschaeftspartner;
using Lanneno.Api.Rest.Client;
using ErrorOr;


namespace Verwaltung.Clients.Geschaeftspartner
{
    using LannenoGeschaeftspartner = lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartner;

    public class GeschaeftspartnerClient : IGeschaeftspartnerClient<LannenoGeschaeftspartner, GeschaeftspartnerView>
    {
        /// <summary>
        /// The API client is read once from the application instance. Only search, the existence
        /// check and duplicate lookup use this field; the other API calls read
        /// LannenoApplication.Instance.MelnorioClient again.
        /// </summary>
        private readonly IMelnorioClient _melnorioClient;
        /// <summary>
        /// Holds the id of the user who was current when this instance was built. It is never
        /// refreshed afterwards.
        /// </summary>
        private readonly long _userID;

        public GeschaeftspartnerClient()
        {
            _userID = lanneno.User.UserProviderService.Instance.GetUserId();
            _melnorioClient = LannenoApplication.Instance.MelnorioClient;
        }

        /// <summary>
        /// Loads every business partner as one JSON string and deserializes it. No filtering or
        /// paging happens here.
        /// </summary>
        public List<GeschaeftspartnerView> Get()
        {
            return JsonConverter.DeserializeToObject<List<GeschaeftspartnerView>>(LannenoApplication.Instance.GeschaeftslogikService.AlleGeschaeftspartnerErmitteln());
        }

        /// <summary>
        /// Returns only the Data part of the search response. Page and PageSize come from the
        /// caller's request.
        /// </summary>
        public PagingData<GeschaeftspartnerView> GetPartialDataSource(SearchGeschaeftspartnerRequest request)
        {
            return _melnorioClient.LannenoGeschaeftspartner_GeschaeftspartnerSuchen(request).Data;
        }

        /// <summary>
        /// Serializes the partners to JSON and hands them, with the new partner id, the stored user
        /// id and the effective date, to the business-logic service.
        /// </summary>
        public void Umhaengen(IEnumerable<LannenoGeschaeftspartner> geschaeftspartner, int geschaeftspartnerIdNeu, DateTime gueltigAb)
        {
            var geschaeftspartnerJson = JsonConverter.SerializeToJson(geschaeftspartner, false);
            LannenoApplication.Instance.GeschaeftslogikService.GeschaeftspartnerZuordnungenUmhaengen(geschaeftspartnerJson, geschaeftspartnerIdNeu, _userID, gueltigAb);
        }

        /// <summary>
        /// Loads the full list through Get and keeps the views whose GeschaeftspartnerID matches
        /// any passed entity. For example, partners 3 and 7 yield at most the views for 3 and 7. An
        /// id with no view is dropped silently, and an empty collection gives an empty list.
        /// </summary>
        public List<GeschaeftspartnerView> GetZuordnungen(ICollection<LannenoGeschaeftspartner> geschaeftspartner)
        {
            return Get().Where(view => geschaeftspartner.Any(g => g.GeschaeftspartnerID == view.GeschaeftspartnerID)).ToList();
        }

        /// <summary>
        /// Writes UserID into the caller's request object as a side effect. An ApiException becomes
        /// an error built from its status code; any other exception propagates.
        /// </summary>
        public ErrorOr<GetGeschaeftspartnerResponse> Create(CreateGeschaeftspartnerRequest request)
        {
           
            try
            {
                request.UserID = _userID;
                return LannenoApplication.Instance.MelnorioClient.Geschaeftspartner_Create(request);
            }
            catch (ApiException injectedEx)
            {

                return ExceptionHelper.GetErrorFromException(injectedEx, injectedEx.StatusCode);
            }
        }
        /// <summary>
        /// Works like Create: it stamps the stored user id on the request and wraps only
        /// ApiException.
        /// </summary>
        public ErrorOr<GetGeschaeftspartnerResponse> Update(UpdateGeschaeftspartnerRequest request)
        {
            try
            {
                request.UserID = _userID;
                return LannenoApplication.Instance.MelnorioClient.Geschaeftspartner_Update(request);
            }
            catch (ApiException injectedEx)
            {

                return ExceptionHelper.GetErrorFromException(injectedEx, injectedEx.StatusCode);
            }
        }

        /// <summary>
        /// Any API failure is thrown here, not wrapped in ErrorOr.
        /// </summary>
        public GetGeschaeftspartnerResponse GetGeschaeftspartner(int geschaeftspartnerID)
        {
            return LannenoApplication.Instance.MelnorioClient.Geschaeftspartner_Get(geschaeftspartnerID, true);
        }

        /// <summary>
        /// Deletes through the API and records the stored user id. No validation runs first; that
        /// check is the separate GeschaeftspartnerLoeschenPruefen.
        /// </summary>
        public void GeschaeftspartnerKomplettLoeschen(int geschaeftspartnerID)
        {
            LannenoApplication.Instance.MelnorioClient.Geschaeftspartner_Delete(geschaeftspartnerID, _userID);
        }

        /// <summary>
        /// Sends the ids as a JSON array and returns the assignments keyed by partner id.
        /// </summary>
        public Dictionary<int, GeschaeftspartnerZuordnungen> AlleGeschaeftspartnerZuordnungenErmitteln(IEnumerable<int> geschaeftspartnerIDs)
        {
            var geschaeftspartnerIdsJson = JsonConverter.SerializeToJson(geschaeftspartnerIDs, false);
            return JsonConverter.DeserializeToObject<Dictionary<int, GeschaeftspartnerZuordnungen>>(LannenoApplication.Instance.GeschaeftslogikService.AlleGeschaeftspartnerZuordnungenErmitteln(geschaeftspartnerIdsJson));
        }

        /// <summary>
        /// Only validates, deleting nothing, and returns validation results keyed by string.
        /// </summary>
        public IDictionary<string, Lanneno.Api.Model.Responses.Allgemein.ValidationResponse> GeschaeftspartnerLoeschenPruefen(IEnumerable<int> geschaeftspartnerIDs)
        {
            return LannenoApplication.Instance.MelnorioClient.Geschaeftspartner_ValidateDelete(geschaeftspartnerIDs);
        }

        /// <summary>
        /// Asks for page 1 with page size 1, so at most one match is fetched just to test
        /// existence. AlleGeschaeftspartnerInFirmenID is true only when firmaID has a value. A null
        /// product sends an empty product list; otherwise the enum's integer value goes in a
        /// one-item list.
        /// </summary>
        public bool GeschaeftspartnerZuordnungenVorhanden(long? firmaID, long? asid, enumProduct? produkt)
        {
            var searchRequest = new SearchGeschaeftspartnerRequest()
            {
                AlleGeschaeftspartnerInFirmenID = firmaID.HasValue,
                FirmaID = firmaID,
                ASID = asid,
                Produkte = produkt == null ? (ICollection<int>)Array.Empty<int>() : new List<int>() { (int)produkt },
                Page = 1,
                PageSize = 1
            };

            var result = _melnorioClient.LannenoGeschaeftspartner_GeschaeftspartnerSuchen(searchRequest);

            // A null Data or an empty Elements both count as no assignments.
            return result.Data != null && result.Data.Elements.Any();
        }

        /// <summary>
        /// Sends the filter's fields one by one. A missing sub-object sends null for its fields, so
        /// a filter without PrivatkundeStammdaten passes null first and last names. The filter
        /// itself must not be null.
        /// </summary>
        public List<GeschaeftspartnerView> GetGeschaeftspartnerDuplikate(Lanneno.Api.Model.Filter.Geschaeftspartner.GeschaeftspartnerDuplikatsFilter filter)
        {
            return _melnorioClient.Geschaeftspartner_GetGeschaeftspartnerDuplikate(
                filter.KundenTypID,
                filter.GewerbekundeStammdaten?.GeschaeftspartnerName,
                filter.PrivatkundeStammdaten?.Vorname,
                filter.PrivatkundeStammdaten?.Nachname,
                filter.Adresse?.Strasse,
                filter.Adresse?.HausNummer,
                filter.Adresse?.Postfach,
                filter.Adresse?.PLZ,
                filter.Adresse?.Ort
            ).ToList();
        }
    }
}
