using System.Windows.Forms;

namespace LANNENO.UI.Winforms
{
    /// <summary>
    /// Form style set-up called by frmFirmaZusatzvereinbarungAS before InitializeComponent. Which
    /// style it applied is not known in this code base, so the form keeps the look its designer
    /// code gives it.
    /// </summary>
    public static class StyleManagerSettings
    {
        /// <summary>
        /// Smallest body: the style settings are unknown, nothing is changed.
        /// </summary>
        public static void SetupStyleForForm(Form form)
        {
        }
    }
}
