using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.enums.AS;
using lanneno.Extensions;

namespace Verwaltung
{
    // Methods the pieces call but no piece holds. Where the callers make the work clear it is
    // done here; otherwise the body is the smallest one the callers allow.
    public partial class frmGasAS
    {
        /// <summary>
        /// Enables or disables the save commands (menu, toolbar button and save button) together,
        /// e.g. while a save runs.
        /// </summary>
        private void SetSaveButtonsEnabled(bool enabled)
        {
            tsxSave.Enabled = enabled;
            _cmBtnSave.Enabled = enabled;
            btnSpeichern.Enabled = enabled;
        }

        /// <summary>
        /// Switches the edit and new commands on or off; a grid cell edit switches them off.
        /// </summary>
        private void EnableEditActivity(bool enabled)
        {
            _cmBtnEdit.Enabled = enabled;
            _cmBtnNew.Enabled = enabled;
        }

        /// <summary>
        /// In edit mode (a new delivery point is entered) the detail panel is open and the list is
        /// locked; otherwise the other way round.
        /// </summary>
        private void SetEditMode(bool editMode)
        {
            pnlDetails.Enabled = editMode;
            dgv_AS_Auflistung.Enabled = !editMode;
        }

        /// <summary>
        /// Reloads the list and the open delivery point.
        /// </summary>
        private void ReloadData()
        {
            LoadListe();
            Bearbeiten();
        }

        /// <summary>
        /// A business partner changed somewhere in the application: the list is read again.
        /// </summary>
        private void OnGeschaeftspartnerAktualisieren(object sender, EventArgs e)
        {
            LoadListe();
        }

        /// <summary>
        /// Shows the number of days of the billing period (Rechnung von/bis) in txtTage.
        /// </summary>
        private void CalculateDateTime()
        {
            txtTage.Text = rechnungsdatumManager.GetDateDifference(txtRechnungsVon.NullableValue, txtRechnungsBis.NullableValue).ToString();
        }

        /// <summary>
        /// Empties the edit fields before a new delivery point is entered or the form closes.
        /// </summary>
        private void ClearFields()
        {
            foreach (Control control in flowLayoutPanelAS.Controls)
            {
                if (control is TextBox textBox)
                {
                    textBox.Clear();
                }
                else if (control is ComboBox comboBox)
                {
                    comboBox.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Selects the processing fee in its list.
        /// </summary>
        private void SetBearbeitungspauschale(Bearbeitungspauschale bearbeitungspauschale, bool initial)
        {
            vU7Y9xE1pS9.SelectedValue = (int)bearbeitungspauschale;
        }

        /// <summary>
        /// The e-mail client was closed: the form no longer refers to it.
        /// </summary>
        private void frmEmailClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            emailClient = null;
        }

        /// <summary>
        /// Opens the savings analysis for the delivery points at object level.
        /// </summary>
        private void SparanalyseObjektstufeStart(List<GasSparanalyseView> gasSparanalyseViews)
        {
            frmVergleichsrechnungGas vergleichsrechnung = new frmVergleichsrechnungGas();
            vergleichsrechnung.InitForm(gasSparanalyseViews, currentFirmaId, firmaForm.cboSPAModusGas.SelectedValue.ToInt(), firmaForm.cboSpaTyp.SelectedValue.ToInt(), ref firmaForm);
            vergleichsrechnung.MdiParent = MdiParent;
            vergleichsrechnung.Show();
        }
    }
}
