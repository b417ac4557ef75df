using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmVertriebscenter. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class VertriebscenterUebersichtForm : Form
    {
        private IContainer components;

        public VertriebscenterUebersichtForm()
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
            Name = "VertriebscenterUebersichtForm";
            ResumeLayout(false);
        }
    }
}
