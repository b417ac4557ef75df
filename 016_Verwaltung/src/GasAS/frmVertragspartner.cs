using System.Windows.Forms;
using lanneno.Data.Entities.Zusatzadressen;

namespace Verwaltung
{
    /// <summary>
    /// The contract partner window the gas delivery point form opens as an MDI child. The form
    /// passes itself and the delivery point's contract partner; what the window shows of them is
    /// in no file of the project, so it keeps both.
    /// </summary>
    public class frmVertragspartner : Form
    {
        private frmGasAS aufrufer;

        private Vertragspartner vertragspartner;

        public void InitForm(ref frmGasAS form, Vertragspartner partner)
        {
            aufrufer = form;
            vertragspartner = partner;
        }

        // added by h2strom: the power delivery point form opens the same window.
        private frmStromAS aufruferStrom;

        public void InitForm(ref frmStromAS form, Vertragspartner partner)
        {
            aufruferStrom = form;
            vertragspartner = partner;
        }

        // added by h4smart: the smart-meter delivery point form opens the same window and passes
        // the delivery point's id; the partner is loaded for it as the gas form does.
        private frmSmartmeterAS aufruferSmartmeter;

        public void InitForm(ref frmSmartmeterAS form, long abnahmestelleId)
        {
            aufruferSmartmeter = form;
            vertragspartner = new Classes.VertragspartnerLoader().Lade(abnahmestelleId.ToString());
        }
    }
}
