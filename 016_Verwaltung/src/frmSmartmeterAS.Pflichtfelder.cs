/*
 * Validates and fills the input fields of the smart-meter form and handles its helper buttons.
 * PflichtfelderPruefen marks fields as Required according to the checkboxes and the entered
 * values. It then runs ValidateChildren and clears every Required flag again. The other handlers
 * check the postal code, fill address details, colour entries, restrict keys to digits, parse
 * numbers, start the duplicate search and close subforms. Shared form state used here includes
 * geladenePlz, ortsauswahlAnzeigen and AbnahmestelleId.
 */
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Extensions;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.Allgemein;

namespace Verwaltung
{
    public partial class frmSmartmeterAS : Form
    {
        /// <summary>
        /// The checked postal code is written back into txtPlz and also kept in geladenePlz, so
        /// geladenePlz matches what the field shows after the check.
        /// </summary>
        private void txtPlz_PlzPruefen(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            txtPlz.Text = AdressdatenPruefungen.PlzPruefen(txtPlz.Text);
            geladenePlz = txtPlz.Text;
        }

        private void txtZaehlpunkt_TextChanged(object sender, EventArgs e)
        {
            // Exactly 33 characters marks the value as complete; any other length restores the
            // colour taken from txtZaehlernummerAS.
            if (txtZaehlpunktAS.Text.Length == 33) { txtZaehlpunktAS.BackColor = System.Drawing.Color.GreenYellow; }
            else { txtZaehlpunktAS.BackColor = txtZaehlernummerAS.BackColor; }
        }

        /// <summary>
        /// Returns the result of ValidateChildren. Required flags are raised only for the duration
        /// of this call, and which fields are included depends on the company, consumption, move-in
        /// and plant checkboxes.
        /// </summary>
        private bool PflichtfelderPruefen()
        {
            //Prüfen ob Pflichtfelder gefüllt sind
            if (((lanneno.UI.Forms.Controls.DescriptionRadDropDownList.DescriptionRadDropDownList<Lanneno.Company.Api.Model.Models.Company>)cboFirmaAS).GetText() == "" && txtNachnameAS.Text.Trim() == "") { txtNachnameAS.Required = true; }
            txtStrasse.Required = true;
            txtHausnrAS.Required = true;
            txtPlz.Required = true;
            txtJahresverbrach.Required = true;

            // ADOInt turns both consumption texts into numbers. If both give 0, for example HT "0"
            // and NT empty, both fields become required and their texts are emptied, so a zero
            // entry is not kept. A value above 0 in either field is enough to skip this.
            if (lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(txtJahresverbrachHT.Text.Trim()) == 0 && lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(txtJahresverbrachNT.Text.Trim()) == 0)
            {
                txtJahresverbrachHT.ShowToolTip(HiddenStrings.HiddenText.Get(-1986749407 ^ -1986584029), null, ToolTipIcon.None, 5000);
                txtJahresverbrachHT.Required = true;
                txtJahresverbrachNT.Required = true;
                txtJahresverbrachHT.Text = "";
                txtJahresverbrachNT.Text = "";
            }
            txtStrasse.Required = true;
            txtPlz.Required = true;
            txtHausnrAS.Required = true;
            cboAnschlussEbene.Required = true;
            cboZaehlerEbene.Required = true;
            cboAnredeAS.Required = true;
            cboOrtAS.Required = true;
            cboNetzbetreiber_WP.Required = true;
            cboAltlieferant.Required = true;
            cboBrancheAS.Required = true;

            // These fields are only required when chkNeueinzug is unchecked.
            if (chkNeueinzug.Checked == false)
            {
                cboAnschlussEbene.Required = true;
                cboZaehlerEbene.Required = true;
                cboBilanzierungsart.Required = true;
                cboAltlieferant.Required = true;
                cboAktMessstellenbetreiber.Required = true;

                // Either the meter point or the meter number is enough. Both become required only
                // when both are blank after trimming.
                if (txtZaehlpunktAS.Text.Trim() == "" && txtZaehlernummerAS.Text.Trim() == "")
                {
                    txtZaehlpunktAS.Required = true;
                    txtZaehlpunktAS.ShowToolTip(HiddenStrings.HiddenText.Get(-2066497947 ^ -2066743291), null, ToolTipIcon.None, 5000);
                    txtZaehlernummerAS.Required = true;
                }
            }

            // Each of these checkbox pairs acts as "present or planned". Either box makes the
            // related field required.
            if (chkPhotovoltaikanlageVorhanden.Checked || chkPhotovoltaikanlagegeplant.Checked)
            {
                YIMSiavQPv.Required = true;
            }

            if (chkBHKWVorhanden.Checked || chkBHKWgeplant.Checked)
            {
                txtBHKWLeistung.Required = true;
            }

            if (chkLeistungueber10kw.Checked)
            {
                bS6q71wf7Z.Required = true;
                ixrqNqlmXh.Required = true;
            }

            // ValidateChildren must run after all Required flags are set, because it validates the
            // child controls with the flags as they are at that moment.
            bool functionReturnValue = this.ValidateChildren();

            // Every flag that may have been set above is reset before returning. Otherwise the
            // fields would stay required for any later validation of the form.
            txtNachnameAS.Required = false;
            txtVornameAS.Required = false;
            txtStrasse.Required = false;
            txtHausnrAS.Required = false;
            txtPlz.Required = false;
            txtJahresverbrach.Required = false;
            txtJahresverbrachHT.Required = false;
            txtJahresverbrachNT.Required = false;
            txtZaehlpunktAS.Required = false;
            txtStrasse.Required = false;
            txtPlz.Required = false;
            txtHausnrAS.Required = false;
            txtZaehlernummerAS.Required = false;
            cboAnschlussEbene.Required = false;
            cboZaehlerEbene.Required = false;
            cboAnredeAS.Required = false;
            cboOrtAS.Required = false;
            cboNetzbetreiber_WP.Required = false;
            cboAltlieferant.Required = false;
            cboBrancheAS.Required = false;
            cboAnschlussEbene.Required = false;
            cboZaehlerEbene.Required = false;
            cboBilanzierungsart.Required = false;
            cboAltlieferant.Required = false;
            cboAktMessstellenbetreiber.Required = false;
            YIMSiavQPv.Required = false;
            txtBHKWLeistung.Required = false;
            bS6q71wf7Z.Required = false;
            ixrqNqlmXh.Required = false;
            return functionReturnValue;
        }

        private void AdressdatenFuellen(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // ortsauswahlAnzeigen is passed by ref, so the helper can change this form field. The
            // casts hand the Telerik-based controls to the helper as standard TextBox and ComboBox
            // types.
            AdressdatenPruefungen.FillAddressDetails(cboFirmaAS, (TextBox)txtPlz, (TextBox)txtStrasse, (TextBox)txtHausnrAS, (ComboBox)cboLandAS, (ComboBox)cboOrtAS, ref ortsauswahlAnzeigen);
        }

        private void NurZiffern_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the keystroke. Digits and control characters such as
            // Backspace pass through. A letter like 'a' is neither, so it is ignored.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void MarktlokationsID_TextChanged(object sender, EventArgs e)
        {
            // The helper receives the sender, so the same handler can colour any text box it is
            // attached to.
            lanneno.Data.DeliveryPoint.ClsDeliveryPointHelpers.SetMarktlokationsIDColor((Control)sender);
        }

        /// <summary>
        /// Parses the box text as a long and returns it.
        /// </summary>
        private long TextAlsLong(Classes.LannenoControls.LannenoTextBox textBox)
        {
            long result;
            // When TryParse fails, result is 0, the user is warned and the box text is replaced by
            // "0". Inputs such as "12a", an empty string or a number beyond the long range all end
            // this way.
            if (long.TryParse(textBox.Text, out result) == false) { lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-884323549 ^ -884345347)); textBox.Text = result.ToString(); }
            return result;
        }

        private void UnterformulareSchliessen()
        {
            var formTypes = new[]
            {
                typeof(frmAbnahmestelleBank),
                typeof(Verwaltung.Formulare.frmSmartmeter_Hausmeister),
                typeof(Verwaltung.Formulare.frmSmartmeter_Umbau_Ansp),
                typeof(frmVertragspartner), typeof
                (LANNENO.UI.Winforms.UI.Forms.Controls.Adresse.StrassenlisteForm),
                typeof(frmRechnungsadresse)
            };
            // CloseForms is given only the types listed above, so other open forms are left
            // untouched.
            Verwaltung.ProgramInstanzen.MdiManagerInstance.CloseForms(formTypes);
        }

        private void DuplikatePruefen_Click(object sender, EventArgs e)
        {
            // Without a value in AbnahmestelleId there is nothing to compare against, so only a warning
            // is shown.
            if (AbnahmestelleId == "")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(HiddenStrings.HiddenText.Get(-1714805011 ^ -1714686883));
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // The current row of the grid cast from PqrLpQEZgB is the source of the assignment
                // that the duplicate search compares.
                GridViewRowInfo row = ((RadGridView)PqrLpQEZgB).CurrentRow;
                // Item1 of the returned pair is the assignment and Item2 is the billing address.
                // Both are used again below to build the filter.
                var daten = GeschaeftspartnerHelper.ErstelleZuordnungAusZeile(row, FirmaForm, enumProduct.AddEntnahmestellen);
                var rechnungsadresse = daten.Item2;
                var zuordnung = daten.Item1;
                // The yearly consumption comes from a cell of the grid row. The delivery dates,
                // meter data and status come from the form's own fields, so unsaved edits are
                // included in the search.
                zuordnung.JahresverbrauchInKwh = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(row.Cells[HiddenStrings.HiddenText.Get(-558261242 ^ -558233990)].Value);
                ((lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartnerZuAbnahmestelle)zuordnung).Liefertermin = txtLiefertermin.Text.ToDateTimeNullableAware();
                ((lanneno.Data.Entities.Geschaeftspartner.LannenoGeschaeftspartnerZuAbnahmestelle)zuordnung).Lieferende = txtLieferende.Text.ToDateTimeNullableAware();
                zuordnung.Zaehlernummer = txtZaehlernummerAS.Text;
                zuordnung.Zaehlpunkt = txtZaehlpunktAS.Text;
                zuordnung.AbnahmestellenStatus = cboDLStatus.Text;
                // The filter also takes the billing address's salutation ID and the text of
                // txtEmailAS.
                var duplikatsFilter = GeschaeftspartnerHelper.ErstelleDuplikatsFilterFuerAbnahmestelle(zuordnung, enumProduct.AddEntnahmestellen, rechnungsadresse, rechnungsadresse.IDAnrede, ((Control)txtEmailAS).Text);
                // The search is opened with MdiParent as the parent and this form as the caller.
                GeschaeftspartnerHelper.DuplikatssucheOeffnen(MdiParent, this, duplikatsFilter);
            }
        }

        private void GeschaeftspartnerAnzeigen_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // AbnahmestelleId is converted with ToLong when the partner is shown.
            GeschaeftspartnerHelper.ZuordnungKennzeichnen(btnGeschaeftspartner, false, null, AbnahmestelleId.ToLong(), enumProduct.AddEntnahmestellen, System.Drawing.Color.White);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed parts are disposed only when disposing is true, which is the standard
            // Dispose pattern.
            if (disposing)
            {
                // Komponenten is disposed only on an explicit Dispose, not from the finalizer path.
                if (Komponenten != null) Komponenten.Dispose();
            }
            // The base form is disposed in both cases, so its own cleanup always runs.
            base.Dispose(disposing);
        }
    }
}
