using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item miClearing. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class frmClearing : Form
    {
        private IContainer components;

        public frmClearing()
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
            Name = "frmClearing";
            ResumeLayout(false);
        }
    }
}
