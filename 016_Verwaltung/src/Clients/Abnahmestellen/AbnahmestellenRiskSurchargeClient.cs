/*
 * Handles the risk surcharges of one Abnahmestelle in the same shape as the handling fee client: a
 * list read plus update, insert and deactivating delete, all sent through _apiClient. Any
 * exception is caught, giving an empty list for the read and null for the writes.
 */
using Lanneno.Api.Model.Requests.RisikoZuschlag.AbnahmestelleRisikoZuschlag;
using Lanneno.Api.Model.Responses.RisikoZuschlag;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using static Verwaltung.Globals;

namespace Verwaltung.Clients.Abnahmestellen
{
    public class AbnahmestellenRiskSurchargeClient
    {
        public List<AbnahmestelleRisikoZuschlagResponse> GetRiskSurchargeList(int asID)
        {
            try
            {
                // The cast expects the API to hand back a List, and an exception from it is
                // absorbed like any other.
                return (List<AbnahmestelleRisikoZuschlagResponse>)_apiClient.AbnahmestelleRisikoZuschlag_GetAbnahmestelleRisikoZuschlaege(new GetAbnahmestelleRisikoZuschlagRequest {AbnahmestelleID = asID });
            }
            catch { return new List<AbnahmestelleRisikoZuschlagResponse>(); }
        }

        public AbnahmestelleRisikoZuschlagResponse UpdateRiskSurcharge(UpdateAbnahmestelleRisikoZuschlagRequest request)
        {
            try
            {
                return _apiClient.AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlag(request);
            }
            catch { return null; }
        }

        public AbnahmestelleRisikoZuschlagResponse CreateRiskSurcharge(InsertAbnahmestelleRisikoZuschlagRequest request)
        {
            try
            {
                return _apiClient.AbnahmestelleRisikoZuschlag_InsertAbnahmestelleRisikoZuschlag(request);
            }
            catch { return null; }
        }

        public AbnahmestelleRisikoZuschlagResponse DeleteRiskSurcharge(UpdateAbnahmestelleRisikoZuschlagRequest request)
        {
            try
            {
                // Setting Aktiv to false turns the update into a soft delete, and the change stays
                // on the passed request whether or not the call succeeds.
                request.Aktiv = false;
                return _apiClient.AbnahmestelleRisikoZuschlag_UpdateAbnahmestelleRisikoZuschlag(request);
            }
            catch { return null; }
        }
    }
}
