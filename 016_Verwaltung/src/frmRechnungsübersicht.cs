using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Rechnungen
{
    /// <summary>
    /// Opened by frmMain's menu item tsmProvisionsabrechnung. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class frmRechnungsübersicht : Form
    {
        private IContainer components;

        public frmRechnungsübersicht()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            Name = "frmRechnungsübersicht";
            ResumeLayout(false);
        }
    }
}
