namespace lanneno.Files
{
    /// <summary>
    /// Starts at 1, so a default 0 names no destination.
    /// </summary>
    public enum Destination
    {
        AppServer = 1,
        WebServer = 2
    }
}
