/*
 * Request with a required ProduktID and an AsID that may be left null.
 */
namespace Lanneno.Api.Model.Requests.Tarifzusatz
{
    public class TarifzusatzAbnahmestelleRequest
    {
        public long? AsID { get; set; }
        public int ProduktID { get; set; }
    }
}
