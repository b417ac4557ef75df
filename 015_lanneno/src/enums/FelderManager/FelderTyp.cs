namespace lanneno.enums.FelderManager
{
    /// <summary>
    /// Starts at one, so zero matches neither field kind.
    /// </summary>
    public enum FelderTyp
    {
        Pflichtfeld = 1,
        Fehlerfeld = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        Kundendienst = 3,
    }
}
