/*
 * Lookup key for handling fees made of SonderKonditionID, ProduktID and an integer Verbrauch
 * value.
 */
namespace Lanneno.Api.Model.Requests.HandlingFee.HandlingFee
{
    public class GetHandlingFeeRequest
    {
        public int SonderKonditionID { get; set; }

        public int ProduktID { get; set; }

        public int Verbrauch { get; set; }
    }
}
