namespace lanneno.Launch
{
    /// <summary>
    /// Numbering starts at 1, so default(LaunchAction), which is 0, names no member.
    /// </summary>
    public enum LaunchAction
    {
        KundeOeffnen = 1,
        KundenSucheOeffnen = 2,
        EntityMitGuidOeffnen = 3,
        FehlerhafteAufrufparameter = 4,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        None = 5,
        PhoneCallOpenEntity = 6,
    }
}
