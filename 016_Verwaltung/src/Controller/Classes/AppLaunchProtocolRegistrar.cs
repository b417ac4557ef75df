using lanneno.Launch;

namespace Verwaltung.Controller.Classes
{
    /// <summary>
    /// Registers the lanneno link scheme after login; the work is done by LaunchManager, which
    /// needs no launch arguments for it.
    /// </summary>
    internal sealed class AppLaunchProtocolRegistrar
    {
        internal static AppLaunchProtocolRegistrar Instance { get; } = new AppLaunchProtocolRegistrar();

        internal void RegisterAppLaunchProtocol()
        {
            new LaunchManager(new string[0]).RegisterAppLaunchProtocol();
        }
    }
}
