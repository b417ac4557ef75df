using LANNENO.UI.Winforms.Authentication;
using LANNENO.UI.Winforms.Manager;

namespace H4r6IpYvq5LPkhkQ8VMa
{
    /// <summary>
    /// Obfuscated name of Verwaltung.Program: hands on to its members.
    /// </summary>
    internal static class goQ6gyYvS12GiDlw704h
    {
        internal static AutoLogOutManager FrEYvjmZ6V9 => Verwaltung.Program.AutoLogOut;

        internal static MdiManager cwBYvgn9GKZ => Verwaltung.Program.MdiManagerInstance;
    }
}
