/*
 * Implements IReturnItem over Rechnungsteile, holding the results in a Data array beside an
 * ErrorMessage.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class RechnungsteileReturnItem : IReturnItem<Rechnungsteile>
    {
        public Rechnungsteile[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
