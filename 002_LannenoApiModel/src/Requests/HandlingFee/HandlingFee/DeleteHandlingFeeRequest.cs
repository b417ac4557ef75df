/*
 * Identifies one HandlingFee record by HandlingFeeID and carries nothing else.
 */
namespace Lanneno.Api.Model.Requests.HandlingFee.HandlingFee
{
    public class DeleteHandlingFeeRequest
    {
        public int HandlingFeeID { get; set; }
    }
}
