namespace lanneno.enums
{
    /// <summary>
    /// Masked is 0, so an uninitialised ControlMasks value counts as masked.
    /// </summary>
    public enum ControlMasks
    {
        Masked = 0,
        UnMasked = 1
    }
}
