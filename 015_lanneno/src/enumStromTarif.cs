public enum enumStromTarif
{
        Invalid = 0,
        EVariabelStrom = 1,
        e_öko_Plus = 2,
        e_garant = 9,
        e_walz = 10,
        EDynamicStromZV = 11,
        e_fix = 12,
        e_variabel_e_öko = 13,
        e_fix_e_öko = 14,
        e_individual_2 = 15,
        e_dynamic = 16,
        e_verus_mD = 17,
        e_tranche = 18,
        e_individual_mD = 19,
        e_schwachlast = 20,
        e_thermo = 21,
        LanvedexSchwachlaststromEÖko = 22,
        /// <summary>
        /// The members from here to LanvedexPrivatWärmestromHistorisch take implicit values 23–29.
        /// Inserting a member among them shifts every stored number after it.
        /// </summary>
        LanvedexWärmestromEÖko,
        LanvedexPrivatÖkostrom,
        LanvedexPrivatSchwachlaststrom,
        LanvedexPrivatWärmestrom,
        LanvedexPrivatÖkostromHistorisch,
        LanvedexPrivatSchwachlaststromHistorisch,
        LanvedexPrivatWärmestromHistorisch,
        /// <summary>
        /// 30 follows 29 directly, so the implicit run above must not grow.
        /// </summary>
        DynamicStrom = 30,
        IndividualStrom = 31,
        EVariabelStromVIP = 32
}
