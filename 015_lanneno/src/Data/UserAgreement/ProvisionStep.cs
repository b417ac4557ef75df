/*
 * Sonderstufe sits at 999, apart from the consecutive steps 1 to 3.
 */
namespace lanneno.Data.UserAgreement
{
    public enum ProvisionStep
    {
        Invalid = 0,
        Grundstufe = 1,
        Sollstufe = 2,
        Bonusstufe = 3,
        Sonderstufe = 999
    }
}
