using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Billing address of one delivery point (power, gas, smart meter or charging station order);
    /// the delivery-point forms open it through OpenOrSelectForm with the company id, the delivery
    /// point id, the product and the delivery point's current status.
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmRechnungsadresse : Form
    {
        private readonly long _firmaId;
        private readonly long _abnahmestelleId;
        private readonly enumProduct _produkt;
        private readonly lanneno.enums.AS.AbnahmestellenStatus _status;

        public frmRechnungsadresse(long firmaId, long abnahmestelleId, enumProduct produkt, lanneno.enums.AS.AbnahmestellenStatus status)
        {
            _firmaId = firmaId;
            _abnahmestelleId = abnahmestelleId;
            _produkt = produkt;
            _status = status;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(600, 400);
            Name = "frmRechnungsadresse";
            Text = "Rechnungsadresse";
            ResumeLayout(false);
        }
    }
}
