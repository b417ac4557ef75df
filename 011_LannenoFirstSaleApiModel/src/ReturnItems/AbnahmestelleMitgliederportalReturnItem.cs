/*
 * Implements IReturnItem over AbnahmestelleMitgliederportal, holding the results in a Data array
 * beside an ErrorMessage string.
 */
using Lanneno.FirstSale.Api.Model.Models;

namespace Lanneno.FirstSale.Api.Model.ReturnItems
{
    public class AbnahmestelleMitgliederportalReturnItem : IReturnItem<AbnahmestelleMitgliederportal>
    {
        public AbnahmestelleMitgliederportal[] Data { get; set; }
        public string ErrorMessage { get; set; }
    }
}
