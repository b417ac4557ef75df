/*
 * Implements IReturnItem over Verbrauch, with a Data array and an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class VerbrauchReturnItem : IReturnItem<Verbrauch>
    {
        public Verbrauch[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
