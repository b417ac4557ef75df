/*
 * Plain data class: an amount per VPID and user group.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Partner
{
    public class VpBetragEntity
    {
        public string VPID { get; set; }

        public int UserGruppe { get; set; }

        public decimal Betrag { get; set; }
    }
}
