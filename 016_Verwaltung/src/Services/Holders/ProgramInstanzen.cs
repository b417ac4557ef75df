using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Manager;

namespace Verwaltung
{
    /// <summary>
    /// Obfuscated name of Verwaltung.Program: hands on to its members.
    /// </summary>
    internal static class ProgramInstanzen
    {
        internal static AutoLogOutManager AutoLogOut => Verwaltung.Program.AutoLogOut;

        internal static MdiManager MdiManagerInstance => Verwaltung.Program.MdiManagerInstance;
    }
}
