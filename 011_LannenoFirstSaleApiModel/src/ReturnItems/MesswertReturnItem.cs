/*
 * Implements IReturnItem over Messwert, with a Data array and an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class MesswertReturnItem : IReturnItem<Messwert>
    {
        public Messwert[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
