using System.Windows.Forms;
using lanneno.Anschreiben;

namespace Verwaltung.Formulare.Anschreiben.Aussteuern
{
    /// <summary>
    /// Summary of the letters chosen in AnschreibenAuswahlForm, shown with the initialised
    /// AussteuerungsManagerMassenaenderung; OK closes the selection too. Only what the caller uses.
    /// </summary>
    public class AnschreibenZusammenfassungForm : Form
    {
        private readonly AussteuerungsManagerMassenaenderung _aussteuerungsManager;

        public AnschreibenZusammenfassungForm(AussteuerungsManagerMassenaenderung aussteuerungsManager)
        {
            _aussteuerungsManager = aussteuerungsManager;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
