using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmRisikomanagementKonfiguration. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class RisikomanagementUebersichtForm : Form
    {
        private IContainer components;

        public RisikomanagementUebersichtForm()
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
            Name = "RisikomanagementUebersichtForm";
            ResumeLayout(false);
        }
    }
}
