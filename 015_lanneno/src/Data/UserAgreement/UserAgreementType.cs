/*
 * Agreement kinds numbered 1 to 6; INVALID = 0 is what an uninitialised field holds.
 */
namespace lanneno.Data.UserAgreement
{
    public enum UserAgreementType
    {
        INVALID = 0,
        Handelsvertretervertrag = 1,
        Tipgebervertrag = 2,
        Regionalagenturvertrag = 3,
        UnterRegionalagenturvertrag = 4,
        MELNORIO_Tipgebervertrag = 5,
        MELNORIO_Tipgebervertrag_GL = 6
    }
}
