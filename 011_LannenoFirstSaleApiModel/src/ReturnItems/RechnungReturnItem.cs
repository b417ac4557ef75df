/*
 * Implements IReturnItem over Rechnung, with a Data array and an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class RechnungReturnItem : IReturnItem<Rechnung>
    {
        public Rechnung[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
