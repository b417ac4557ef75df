using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Picks the network operator by hand when the lookup by address found none; frmStromAS and
    /// clsConvertor open it modally with the postcode and the billing end date and read GetNB()
    /// afterwards (0 = none picked).
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmNetzbetreiber : Form
    {
        private string _plz;
        private string _rechnungsBis;
        private long _netzbetreiberId;

        public frmNetzbetreiber()
        {
            InitializeComponent();
        }

        public void InitForm(string plz, string rechnungsBis)
        {
            _plz = plz;
            _rechnungsBis = rechnungsBis;
        }

        /// <summary>
        /// The id of the operator picked, 0 when none was.
        /// </summary>
        public long GetNB()
        {
            return _netzbetreiberId;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(600, 400);
            Name = "frmNetzbetreiber";
            Text = "Netzbetreiber";
            ResumeLayout(false);
        }
    }
}
