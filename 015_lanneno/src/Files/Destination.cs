namespace lanneno.Files
{
    /// <summary>
    /// Starts at 1, so a default 0 names no destination.
    /// </summary>
    public enum Destination
    {
        AppServer = 1,
        WebServer = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        Lanneno = 3,
        Netdrive = 4,
    }
}
