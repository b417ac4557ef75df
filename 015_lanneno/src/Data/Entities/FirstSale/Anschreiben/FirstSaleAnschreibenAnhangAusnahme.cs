/*
 * Carries only a member number, Mitgliedsnr, as a long.
 */
namespace lanneno.Data.Entities.FirstSale.Anschreiben
{
    public class FirstSaleAnschreibenAnhangAusnahme
    {
        public long Mitgliedsnr { get; set; }
    }
}
