namespace lanneno.Data.UserAgreement
{
    public enum UserAgreementLevelType
    {
        Invalid = 0,
        /// <summary>
        /// Numbering runs opposite to enumStempelLevel: here VD is lowest, while there VD is
        /// highest.
        /// </summary>
        VD = 1,
        RD = 2,
        RL = 3,
        GL = 4,
        RA = 5,
        URA = 6,
        TG = 7,
        TGS_RL = 8,
        TGS_GL = 9,
        DL = 10
    }
}
