using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno.Manager.Kontakte;

namespace Verwaltung.Formulare.Kontakte
{
    /// <summary>
    /// Shows the correspondence history of the thread a contact belongs to (KorrespondenzverlaufManager),
    /// read-only, newest entry first. InitializeAsync loads it off the UI thread.
    /// </summary>
    public class frmKorrespondenzverlauf : Form
    {
        private readonly long _kontaktID;
        private readonly TextBox txtVerlauf;

        public frmKorrespondenzverlauf(long kontaktID)
        {
            _kontaktID = kontaktID;

            txtVerlauf = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Font = new Font(FontFamily.GenericMonospace, 9f) };
            Controls.Add(txtVerlauf);

            Text = "Korrespondenzverlauf";
            ClientSize = new Size(700, 600);
            StartPosition = FormStartPosition.CenterParent;
        }

        public async Task InitializeAsync()
        {
            KorrespondenzverlaufText verlauf = await Task.Run(() => KorrespondenzverlaufManager.GetKorrespondenzverlauf(_kontaktID));
            txtVerlauf.Text = verlauf?.PlainTextKorrespondenzverlauf ?? string.Empty;
        }
    }
}
