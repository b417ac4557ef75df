namespace Verwaltung.Services
{
    /// <summary>
    /// Called by the clients of the dynamic server before their first call: the server connection
    /// must have been set up at start.
    /// </summary>
    public static class DynamicServerConfigAspect
    {
        public static void Init()
        {
            ServerConnection.CheckInitialized();
        }
    }
}
