/*
 * Reads and writes the handling fees of one Abnahmestelle through _apiClient, with one method per
 * operation. Every method catches any exception: the list read then returns an empty list and the
 * writes return null, so a failed read looks the same as an Abnahmestelle without fees.
 */
using Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee;
using Lanneno.Api.Model.Responses.HandlingFee;
using Lanneno.Api.Rest.Client;
using System.Collections.Generic;
using static Verwaltung.Globals;

namespace Verwaltung.Clients.Abnahmestellen
{
    public class AbnahmestellenHandlingFeeClient
    {
        public List<AbnahmestelleHandlingFeeResponse> GetHandlingFeeList(int asID)
        {
            try
            {
                // The API result is cast to List, so any exception here, including a failed cast,
                // ends in the catch below.
                return (List<AbnahmestelleHandlingFeeResponse>)_apiClient.AbnahmestelleHandlingFee_GetAbnahmestelleHandlingFees(new GetAbnahmestelleHandlingFeeRequest { AbnahmestelleID = asID });
            }
            catch { return new List<AbnahmestelleHandlingFeeResponse>(); }
        }
        public AbnahmestelleHandlingFeeResponse UpdateHandlingFee(UpdateAbnahmestelleHandlingFeeRequest request)
        {
            try
            {
                return _apiClient.AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFee(request);
            }
            catch
            {
                return null;
            }
        }
        public AbnahmestelleHandlingFeeResponse CreateHandlingFee(InsertAbnahmestelleHandlingFeeRequest request)
        {
            try
            {
                return _apiClient.AbnahmestelleHandlingFee_InsertAbnahmestelleHandlingFee(request);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Deleting means deactivating: Aktiv is set to false on the caller's request object, which
        /// stays changed even if the call fails, and the same update endpoint as UpdateHandlingFee
        /// is used.
        /// </summary>
        public AbnahmestelleHandlingFeeResponse DeleteHandlingFee(UpdateAbnahmestelleHandlingFeeRequest request)
        {
            try
            {
                request.Aktiv = false;
                return _apiClient.AbnahmestelleHandlingFee_UpdateAbnahmestelleHandlingFee(request);
            }
            catch
            {
                return null;
            }
        }
    }
}
