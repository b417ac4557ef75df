/*
 * Carries only an AbnahmestelleID, used to look up handling fees.
 */
namespace Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee
{
    public class GetAbnahmestelleHandlingFeeRequest
    {
        public int AbnahmestelleID { get; set; }
    }
}
