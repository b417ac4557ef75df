/*
 * Carries one int MdwhRechnungIdFilter, typed like MdwhRechnungId on Rechnung and Rechnungsteile.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class RechnungsteileRequestBody
    {
        public int MdwhRechnungIdFilter { get; set; }
    }
}
