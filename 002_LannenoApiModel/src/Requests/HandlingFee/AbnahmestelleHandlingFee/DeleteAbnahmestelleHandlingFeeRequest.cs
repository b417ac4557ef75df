/*
 * Identifies one AbnahmestelleHandlingFee record by ID for deletion and carries nothing else.
 */
namespace Lanneno.Api.Model.Requests.HandlingFee.AbnahmestelleHandlingFee
{
    public class DeleteAbnahmestelleHandlingFeeRequest
    {
        public int AbnahmestelleHandlingFeeID { get; set; }
    }
}
