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
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        AktiviertNichtBearbeitet = 3,
        FürAnpassungVorgemerkt = 4,
        InAnpassung = 5,
        Inaktiv = 6,
    }
}
