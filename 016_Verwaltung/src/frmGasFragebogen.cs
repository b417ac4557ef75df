using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Questionnaire of a gas delivery point, opened from frmGasAS.
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmGasFragebogen : Form
    {
        private string _abnahmestelleId;

        public frmGasFragebogen()
        {
            InitializeComponent();
        }

        public void InitForm(string abnahmestelleId)
        {
            _abnahmestelleId = abnahmestelleId;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "frmGasFragebogen";
            Text = "Fragebogen Gas";
            ResumeLayout(false);
        }
    }
}
