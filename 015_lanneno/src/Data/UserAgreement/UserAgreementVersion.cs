/*
 * Versions carry explicit values, and 3 is skipped (HV_03_12 is 4), so the numbers cannot be used
 * as positions or indexes.
 */
namespace lanneno.Data.UserAgreement
{
    public enum UserAgreementVersion
    {
        INVALID = 0,
        HV_04_11 = 1,
        HV_09_11 = 2,
        HV_03_12 = 4,
        HV_05_14 = 5,
        HV_10_14 = 6,
        HV_07_15 = 7,
        Standard_RA = 8,
        Standard_TG = 9,
        MELNORIO_Tippgeber1 = 10,
        MELNORIO_Tippgeber2 = 11,
        Standard_URA = 12
    }
}
