using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmGeschäftspartner. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class GeschaeftspartnerUebersichtForm : Form
    {
        private IContainer components;

        public GeschaeftspartnerUebersichtForm()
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
            Name = "GeschaeftspartnerUebersichtForm";
            ResumeLayout(false);
        }
    }
}
