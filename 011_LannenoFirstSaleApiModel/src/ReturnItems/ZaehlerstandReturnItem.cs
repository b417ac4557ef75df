/*
 * Implements IReturnItem over Zaehlerstand, with a Data array and an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class ZaehlerstandReturnItem : IReturnItem<Zaehlerstand>
    {
        public Zaehlerstand[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
