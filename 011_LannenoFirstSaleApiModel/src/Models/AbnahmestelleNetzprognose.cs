/*
 * Pairs an ASID with a nullable decimal Prognosewert that stays null when no value is given.
 */
namespace Lanneno.FirstSale.Api.Model.Models
{
    public class AbnahmestelleNetzprognose
    {

        public decimal? Prognosewert { get; set; }
        public long ASID { get; set; }
    }
}
