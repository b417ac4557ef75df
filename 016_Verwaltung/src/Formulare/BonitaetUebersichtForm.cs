using System.Windows.Forms;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Overview of the credit checks of the customer or delivery point BonitaetsControl shows,
    /// opened modally with its LannenoReference. Only what the caller uses.
    /// </summary>
    public class BonitaetUebersichtForm : Form
    {
        private readonly LannenoReference _reference;

        public BonitaetUebersichtForm(LannenoReference reference)
        {
            _reference = reference;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
