using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Questionnaire of a power delivery point, opened from frmStromAS with the customer, the delivery point and its consumption.
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmFragebogen : Form
    {
        private string _firmaId;
        private string _abnahmestelleId;
        private long _verbrauch;

        public frmFragebogen()
        {
            InitializeComponent();
        }

        public void InitForm(string firmaId, string abnahmestelleId, long verbrauch)
        {
            _firmaId = firmaId;
            _abnahmestelleId = abnahmestelleId;
            _verbrauch = verbrauch;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "frmFragebogen";
            Text = "Fragebogen";
            ResumeLayout(false);
        }
    }
}
