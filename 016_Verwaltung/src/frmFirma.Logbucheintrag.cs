using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Logbook entry of a customer: shows the category, the company, the recorded changes and the
    /// notes handed over by the caller (frmFirmaExtra after saving the company's extra settings).
    /// </summary>
    public class frmLogbucheintrag : Form
    {
        private readonly TextBox txtEintrag;

        public frmLogbucheintrag()
        {
            txtEintrag = new TextBox();
            txtEintrag.Multiline = true;
            txtEintrag.ReadOnly = true;
            txtEintrag.ScrollBars = ScrollBars.Vertical;
            txtEintrag.Dock = DockStyle.Fill;
            Controls.Add(txtEintrag);
            Text = "Logbucheintrag";
            Width = 500;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Fills the entry and shows the window.
        /// </summary>
        public void InitForm(enumKundenlogkategorie kategorie, string firmaID, string aenderungen, string bemerkung, string sperre)
        {
            txtEintrag.Text = kategorie + " - " + firmaID + "\r\n" + aenderungen + "\r\n" + bemerkung + "\r\n" + sperre;
            Show();
        }
    }
}
