/// <summary>
/// The underlying type is short, so values must fit in 16 bits and a column mapped to it must hold
/// a short.
/// </summary>
public enum enumKontaktBearbeitungStatus : short
{
    Invalid = 0,
    ZuBearbeiten = 1,
    Erledigt = 2,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    None = 3,
    Offen = 4,
}
