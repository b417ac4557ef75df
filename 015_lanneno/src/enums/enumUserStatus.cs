namespace lanneno.enums
{
    /// <summary>
    /// NichtAktiv is zero, so an unset value reads as inactive.
    /// </summary>
    public enum enumUserStatus
    {
        NichtAktiv = 0,
        Aktiv = 1,
        Ausgeschieden = 2,
    }
}
