using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Formulare.DonwnloadLinkForm
{
    /// <summary>
    /// Opened by frmMain's menu item tsmDownloadLink. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class DonwnloadLinkForm : Form
    {
        private IContainer components;

        public DonwnloadLinkForm()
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
            Name = "DonwnloadLinkForm";
            ResumeLayout(false);
        }
    }
}
