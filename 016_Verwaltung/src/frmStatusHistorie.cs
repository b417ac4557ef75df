using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Status history of a delivery point, opened from frmStromAS (product 1) and frmGasAS (product 2).
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmStatusHistorie : Form
    {
        private string _abnahmestelleId;
        private int _produktId;

        public frmStatusHistorie()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the delivery point and its product (1 power, 2 gas).
        /// </summary>
        public void InitForm(string abnahmestelleId, int produktId)
        {
            _abnahmestelleId = abnahmestelleId;
            _produktId = produktId;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "frmStatusHistorie";
            Text = "Statushistorie";
            ResumeLayout(false);
        }
    }
}
