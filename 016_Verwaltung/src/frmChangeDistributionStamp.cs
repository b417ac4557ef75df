using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Vertriebsstempel
{
    /// <summary>
    /// Opened by frmMain's menu item tsmVertriebsstempel. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class frmChangeDistributionStamp : Form
    {
        private IContainer components;

        public frmChangeDistributionStamp()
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
            Name = "frmChangeDistributionStamp";
            ResumeLayout(false);
        }
    }
}
