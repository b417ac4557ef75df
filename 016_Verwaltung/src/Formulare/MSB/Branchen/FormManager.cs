using LANNENO.UI.Winforms.Manager;

namespace Verwaltung.Formulare.MSB.Branchen
{
    /// <summary>
    /// The form opener BranchenmatrixForm reaches as FormManager.Current: the program's one
    /// MdiManager (Program.MdiManagerInstance), which opens a form or brings an open one forward.
    /// </summary>
    internal static class FormManager
    {
        public static MdiManager Current => Program.MdiManagerInstance;
    }
}
