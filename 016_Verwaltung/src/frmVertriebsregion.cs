using System.ComponentModel;
using System.Windows.Forms;
using lanneno.enums;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmVertriebsregionen. No file of the source holds this form; only what its
    /// callers use is here.
    /// </summary>
    public class frmVertriebsregion : Form
    {
        private IContainer components;

        /// <summary>
        /// Reading and editing rights from the user's roles; frmMain sets them before showing the form.
        /// </summary>
        public VertriebsregionRechte Rights { get; set; }

        public frmVertriebsregion()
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
            Name = "frmVertriebsregion";
            ResumeLayout(false);
        }
    }
}
