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
        DL = 10,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        AreaVertrieb = 11,
        MELNORIO2 = 12,
        MELNORIO2n = 13,
        MELNORIO3_1 = 14,
        ProvisionLevel = 15,
        RegionalVertrieb = 16,
        SubunternehmerAgreement = 17,
        SupportLevelC = 18,
        SupportLevelX = 19,
    }
}
