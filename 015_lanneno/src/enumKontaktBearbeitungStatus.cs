/// <summary>
/// The underlying type is short, so values must fit in 16 bits and a column mapped to it must hold
/// a short.
/// </summary>
public enum enumKontaktBearbeitungStatus : short
{
    Invalid = 0,
    ZuBearbeiten = 1,
    Erledigt = 2
}
