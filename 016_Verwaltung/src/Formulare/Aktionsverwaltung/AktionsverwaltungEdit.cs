using System.Windows.Forms;
using lanneno.Data.Entities.Aktionsverwaltung;

namespace Verwaltung.Formulare.Aktionsverwaltung
{
    /// <summary>
    /// Edit dialog for a campaign, opened modally by the campaign overview with the selected
    /// campaign. Only what the caller uses.
    /// </summary>
    public class AktionsverwaltungEdit : Form
    {
        private readonly Aktion _aktion;

        public AktionsverwaltungEdit(Aktion aktion)
        {
            _aktion = aktion;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
