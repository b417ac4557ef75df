using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmDokumentenbenennung. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class frmDocumentNaming_v2 : Form
    {
        private IContainer components;

        public frmDocumentNaming_v2()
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
            Name = "frmDocumentNaming_v2";
            ResumeLayout(false);
        }
    }
}
