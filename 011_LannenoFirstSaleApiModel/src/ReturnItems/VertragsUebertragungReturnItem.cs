/*
 * Implements IReturnItem over VertragsUebertragung, holding the results in a Data array beside an
 * ErrorMessage.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class VertragsUebertragungReturnItem : IReturnItem<VertragsUebertragung>
    {
        public VertragsUebertragung[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
