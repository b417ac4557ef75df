/*
 * Holds one nullable Mitgliedsnummer, so an omitted value stays null instead of 0.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class AbnahmestelleFilter
    {
        public int? Mitgliedsnummer { get; set; }
    }
}
