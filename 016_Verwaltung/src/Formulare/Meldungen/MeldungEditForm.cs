using System.Windows.Forms;
using lanneno.Data.Entities.Meldung;

namespace Verwaltung.Formulare.Meldungen
{
    /// <summary>
    /// Edit dialog for a message, opened modally by IndexverwaltungForm with the selected message
    /// (null for a new one). Only what the caller uses.
    /// </summary>
    public class MeldungEditForm : Form
    {
        private readonly Meldung _meldung;

        public MeldungEditForm(Meldung meldung)
        {
            _meldung = meldung;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
