using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Phone form opened from the delivery-point list (frmASListe, menu "Telefon") and from the
    /// member search (frmMitglieder), one instance per MDI parent. No part of it was handed down:
    /// it holds only what its callers use (the form itself and InitForm with the calling search).
    /// </summary>
    public class frmTelefon : Form
    {
        private frmMitglieder _caller;

        public frmTelefon()
        {
            Name = "frmTelefon";
            Text = "Telefon";
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Takes the member search that opened this form.
        /// </summary>
        public void InitForm(ref frmMitglieder caller)
        {
            _caller = caller;
        }
    }
}
