using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Manager;

namespace Verwaltung
{
    /// <summary>
    /// Members of Verwaltung.Program: hands on to them.
    /// </summary>
    internal static class ProgramInstanzen
    {
        internal static AutoLogOutManager AutoLogOut => Verwaltung.Program.AutoLogOut;

        internal static MdiManager MdiManagerInstance => Verwaltung.Program.MdiManagerInstance;
    }
}
