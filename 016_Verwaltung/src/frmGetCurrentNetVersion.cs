using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmNetVersion. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class frmGetCurrentNetVersion : Form
    {
        private IContainer components;

        public frmGetCurrentNetVersion()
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
            Name = "frmGetCurrentNetVersion";
            ResumeLayout(false);
        }
    }
}
