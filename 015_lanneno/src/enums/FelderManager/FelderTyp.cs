namespace lanneno.enums.FelderManager
{
    /// <summary>
    /// Starts at one, so zero matches neither field kind.
    /// </summary>
    public enum FelderTyp
    {
        Pflichtfeld = 1,
        Fehlerfeld = 2
    }
}
