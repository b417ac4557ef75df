namespace lanneno.enums
{
    /// <summary>
    /// Masked is 0, so an uninitialised ControlMasks value counts as masked.
    /// </summary>
    public enum ControlMasks
    {
        Masked = 0,
        UnMasked = 1,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        DEACTIVATED = 2,
    }
}
