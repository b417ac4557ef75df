/*
 * Implements IReturnItem over Aufschlag, with a Data array and an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class AufschlaegeReturnItem : IReturnItem<Aufschlag>
    {
        public Aufschlag[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
