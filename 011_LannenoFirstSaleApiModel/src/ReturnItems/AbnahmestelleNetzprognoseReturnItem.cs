/*
 * Implements IReturnItem over AbnahmestelleNetzprognose, holding the results in a Data array
 * beside an ErrorMessage.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class AbnahmestelleNetzprognoseReturnItem : IReturnItem<AbnahmestelleNetzprognose>
    {
        public AbnahmestelleNetzprognose[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
