/*
 * Carries one int NumberOfDaysFilter; no range is enforced, so zero and negative values can be
 * represented.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class ZeitraumRequestBody
    {
        public int NumberOfDaysFilter { get; set; }
    }
}
