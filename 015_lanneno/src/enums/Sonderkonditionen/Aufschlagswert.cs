namespace lanneno.enums.Sonderkonditionen
{
    /// <summary>
    /// Values are not in order: Alle is 100 and Kooperation is 250; compare by member only.
    /// </summary>
    public enum Aufschlagswert
    {
        Vorhanden = 0,
        Standard = 1,
        Kooperation = 250,
        Alle = 100,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        BASIS = 251,
        DEFAULT = 252,
    }
}
