/*
 * Request with ProduktID and AbrechnungsartID, where SonderkonditionKundeID is nullable and may be
 * omitted.
 */
namespace Lanneno.Api.Model.Requests.Tarifzusatz
{
    public class TarifzusatzSonderkonditionKundeRequest
    {
        public int? SonderkonditionKundeID { get; set; }
        public int ProduktID { get; set; }
        public int AbrechnungsartID { get; set; }
    }
}
