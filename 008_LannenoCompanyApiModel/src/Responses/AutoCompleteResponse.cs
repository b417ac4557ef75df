/*
 * Wraps the company predictions of an autocomplete lookup; the constructor stores the given array
 * as it is.
 */
using Lanneno.Company.Api.Model.Models;

namespace Lanneno.Company.Api.Model.Responses
{
    public class AutoCompleteResponse
    {
        public AutoCompleteResponse(Models.Company[] predictions)
        {
            Predictions = predictions;
        }
        
        public Models.Company[] Predictions { get; set; }
    }
}
