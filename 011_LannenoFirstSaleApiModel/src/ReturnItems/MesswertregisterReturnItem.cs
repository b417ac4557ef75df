/*
 * Implements IReturnItem over Messwertregister, holding the results in a Data array beside an
 * ErrorMessage.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class MesswertregisterReturnItem : IReturnItem<Messwertregister>
    {
        public Messwertregister[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
