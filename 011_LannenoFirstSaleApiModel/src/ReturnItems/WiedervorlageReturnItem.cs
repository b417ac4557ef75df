/*
 * Implements IReturnItem over Wiedervorlage, holding the results in a Data array beside an
 * ErrorMessage.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class WiedervorlageReturnItem : IReturnItem<Wiedervorlage>
    {
        public Wiedervorlage[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
