using System.Windows.Forms;
using lanneno.Data.Repositories.Meldung;

namespace Verwaltung
{
    /// <summary>
    /// Notice of a sales stop shown before a customer number is assigned: the text of the message
    /// and OK; with nurHinweis false also Cancel, which the caller takes as "stop".
    /// </summary>
    public class frmVertriebsstoppHinweis : Form
    {
        public frmVertriebsstoppHinweis(lanneno.enums.Meldung.Meldung meldung, bool nurHinweis)
        {
            Text = "Hinweis";
            Width = 450;
            Height = 220;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;

            Label lblText = new Label();
            lblText.Dock = DockStyle.Fill;
            lblText.Padding = new Padding(10);
            lblText.Text = MeldungRepository.Current.Get((int)meldung)?.Beschreibung;

            FlowLayoutPanel pnlButtons = new FlowLayoutPanel();
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            pnlButtons.Height = 40;

            Button btnOk = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            pnlButtons.Controls.Add(btnOk);
            AcceptButton = btnOk;
            if (!nurHinweis)
            {
                Button btnAbbrechen = new Button() { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
                pnlButtons.Controls.Add(btnAbbrechen);
                CancelButton = btnAbbrechen;
            }

            Controls.Add(lblText);
            Controls.Add(pnlButtons);
        }
    }

    /// <summary>
    /// The company log the customer-number assignment writes to.
    /// </summary>
    public class Protokollierung
    {
        public class FirmenProtokoll
        {
            /// <summary>
            /// What the assignment writes to the company log is not known; nothing is written.
            /// </summary>
            public static void Schreiben(string firma)
            {
            }
        }
    }

    /// <summary>
    /// Checks of the customer-type change of the company form.
    /// </summary>
    public static class clsFirmaFunc
    {
        /// <summary>
        /// Whether end customers hang on the company; where that is stored is not known, so none do.
        /// </summary>
        public static bool FirmaHatEndkunden(string firma)
        {
            return false;
        }

        /// <summary>
        /// Whether distributors hang on the company; where that is stored is not known (the business partners assigned
        /// to a customer are no distributors: a business customer has them), so none do.
        /// </summary>
        public static bool FirmaHatDistributoren(string firma)
        {
            return false;
        }
    }
}
