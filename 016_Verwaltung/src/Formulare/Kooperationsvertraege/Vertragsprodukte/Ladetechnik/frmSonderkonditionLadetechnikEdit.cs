using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.Ladetechnik;

namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Ladetechnik
{
    /// <summary>
    /// The edit dialog <see cref="frmSonderkonditionenLadetechnik"/> opens for one charging-technology
    /// condition. No file of the project holds this form; only what its caller uses is written:
    /// the constructor with the condition and its contract, and the OK/Cancel result of ShowDialog.
    /// </summary>
    public class frmSonderkonditionLadetechnikEdit : Form
    {
        private readonly SonderkonditionLadetechnik _sonderkonditionLadetechnik;
        private readonly Sonderkondition _sonderkondition;
        private FlowLayoutPanel panel;
        private Button btnOK;
        private Button btnAbbrechen;

        public frmSonderkonditionLadetechnikEdit(SonderkonditionLadetechnik sonderkonditionLadetechnik, Sonderkondition sonderkondition)
        {
            _sonderkonditionLadetechnik = sonderkonditionLadetechnik;
            _sonderkondition = sonderkondition;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.panel = new FlowLayoutPanel();
            this.btnOK = new Button();
            this.btnAbbrechen = new Button();
            this.panel.SuspendLayout();
            this.SuspendLayout();
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.DialogResult = DialogResult.Cancel;
            this.panel.Dock = DockStyle.Fill;
            this.panel.Controls.Add(this.btnOK);
            this.panel.Controls.Add(this.btnAbbrechen);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(200, 40);
            this.Controls.Add(this.panel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
