namespace lanneno.enums.Kontakt
{
    /// <summary>
    /// Starts at one, so zero matches no contact kind.
    /// </summary>
    public enum KontaktTyp
    {
        Firma = 1,
        Geschaeftspartner = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        Kontakt = 3,
        Mitarbeiter = 4,
    }
}
