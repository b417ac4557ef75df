using Verwaltung.Services;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Called by forms that read data before their first call (frmZaehwerksStaende): the server
    /// connection must have been set up at start, as DynamicServerConfigAspect.Init checks.
    /// </summary>
    internal static class VerwaltungServices
    {
        public static void Init()
        {
            ServerConnection.CheckInitialized();
        }
    }
}
