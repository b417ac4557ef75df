/*
 * A plain result shape with no table or key attribute that pairs company, EUVPID and user group
 * with a consumption figure and a decimal Betrag.
 */
namespace lanneno.Data.Entities.Provision.GasBonus
{
    public class ProvisionGasBonusEntity
    {
        public long IDFirma { get; set; }
        public string EUVPID { get; set; }
        public int UserGruppe { get; set; }
        public long FirmaJahresverbrauchInKwh { get; set; }
        public decimal Betrag { get; set; }
    }
}
