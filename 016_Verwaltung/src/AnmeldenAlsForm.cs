using System.ComponentModel;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Benutzer
{
    /// <summary>
    /// Opened by frmMain's menu item tsmAnmeldenAls. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class AnmeldenAlsForm : Form
    {
        private IContainer components;

        public AnmeldenAlsForm()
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
            Name = "AnmeldenAlsForm";
            ResumeLayout(false);
        }
    }
}
