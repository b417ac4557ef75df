/*
 * Adds an FP amount to the VPID and user-group amount.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Partner
{
    public class VpGutschriftSumme : VpBetragEntity
    {
        public decimal FP { get; set; }
    }
}
