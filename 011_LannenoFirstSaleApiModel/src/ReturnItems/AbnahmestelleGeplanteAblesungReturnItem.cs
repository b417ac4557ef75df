/*
 * Implements IReturnItem over AbnahmestelleGeplanteAblesung, holding the results in a Data array
 * beside an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class AbnahmestelleGeplanteAblesungReturnItem : IReturnItem<AbnahmestelleGeplanteAblesung>
    {
        public AbnahmestelleGeplanteAblesung[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
