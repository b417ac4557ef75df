using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Gas network operators; frmGasAS names it among the forms it closes with itself.
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmGasNetzbetreibers : Form
    {

        public frmGasNetzbetreibers()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "frmGasNetzbetreibers";
            Text = "Netzbetreiber Gas";
            ResumeLayout(false);
        }
    }
}
