namespace lanneno.enums.Fehler.Code
{
    /// <summary>
    /// Error codes written to the log as FEHLER_CODE.
    /// </summary>
    public enum Code
    {
        ErmittlungGeaenderteVertriebsstempelfehler = 1
    }
}
