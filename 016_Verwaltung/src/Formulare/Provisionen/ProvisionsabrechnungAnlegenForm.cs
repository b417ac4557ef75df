using System.Windows.Forms;
using lanneno.Provisionen;

namespace Verwaltung.Formulare.Provisionen
{
    /// <summary>
    /// Dialog that creates one commission statement; ProvisionsabrechnungForm adds
    /// AngelegteProvisionsabrechnung to its grid when the dialog closes with OK. Only what the
    /// caller uses.
    /// </summary>
    public class ProvisionsabrechnungAnlegenForm : Form
    {
        public Provisionsabrechnung AngelegteProvisionsabrechnung { get; private set; }

        public ProvisionsabrechnungAnlegenForm()
        {
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
