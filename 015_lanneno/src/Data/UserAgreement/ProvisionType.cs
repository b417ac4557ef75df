/*
 * Explicit values 0 to 5; Invalid = 0 is what an unset field holds.
 */
namespace lanneno.Data.UserAgreement
{
    public enum ProvisionType
    {
        Invalid = 0,
        AP = 1,
        BP = 2,
        SuperP = 3,
        DP = 4,
        BPkorr = 5
    }
}
