using System.Data;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    // Helpers the pieces call and no piece declared, written from what the calls do with them.
    public partial class frmStromAS
    {
        // Commercial delivery point: the commercial-status selection holds 1 for commercial
        // ("Gewerblich = 1" in the monthly-invoice button).
        private bool _Gewerblich => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboGewerblichkeit.SelectedValue) == 1;

        // Passed where the fee and tariff-supplement managers take "is private customer".
        private bool _grpRep => !_Gewerblich;

        private bool nBearbeitungspauschaleVorgabe => !_Gewerblich;

        /// <summary>
        /// Selects the handling fee in its list (as frmGasAS.SetBearbeitungspauschale); the flag
        /// marks the preset of a new point and changes nothing in the selection.
        /// </summary>
        private void BearbeitungspauschaleAnauswählen(lanneno.enums.AS.Bearbeitungspauschale bearbeitungspauschale, bool initial)
        {
            lanneno.Extensions.RadDropDownListExtensions.SetSelectedValue(cboBearbeitungspauschale, (int)bearbeitungspauschale);
        }

        /// <summary>
        /// Fills the date fields that belong to a new status (0 or 1, by the status branches) for
        /// the billing cycle. Which fields get which date is not in the code, so nothing is set
        /// (the gas form's matching step, SetStatusDaten, is empty as well).
        /// </summary>
        private void DatumsfelderSetzen(int art, bool bVerbrauch, System.DateTime datum)
        {
        }

        /// <summary>
        /// The price list window reports a change: the surcharges are read again.
        /// </summary>
        private void OnReadDataAufschlaege(object sender, System.EventArgs e)
        {
            ReadDataAufschlaege(true);
        }

        /// <summary>
        /// After editing is switched on, the controls follow the read-only flag.
        /// </summary>
        private void UpdateControlStates()
        {
            LockControls(isReadOnly);
        }

        /// <summary>
        /// The street list reports the chosen address: post code, town and street are taken over.
        /// </summary>
        private void OnAdressSelected(object sender, lanneno.UI.Forms.Controls.AdressSelectionEventArgs a)
        {
            txtPlz.Text = a.ZipCode;
            txtOrt.Text = a.City;
            txtStrasse.Text = a.Street;
        }

        // The delivery point's contacts (tblKontakt) the contacts tab shows and filters.
        private readonly lanneno.Data.Kontakt.KontaktDs dsKontakt = new lanneno.Data.Kontakt.KontaktDs();

        /// <summary>
        /// Filters the contacts while the contacts tab is selected (the other branch clears the
        /// filter). Which contacts the filter keeps is not in the code, so nothing is filtered
        /// (as frmGasAS.FilterKontakte).
        /// </summary>
        private void FilterKontakte()
        {
        }

        /// <summary>
        /// While a delivery point is being entered (edit mode) the list is locked; otherwise it
        /// can be used (as frmGasAS.SetEditMode does with its list).
        /// </summary>
        private void SetEditMode(bool editMode)
        {
            u74njyDtu4.Enabled = !editMode;
        }

        /// <summary>
        /// Called with true when a new delivery point is started and with false after the list
        /// is reloaded: true locks the list while the new point is entered.
        /// </summary>
        private void GridAktivierung(bool neuanlageAktiv)
        {
            SetEditMode(neuanlageAktiv);
        }

        /// <summary>
        /// The save button: saves the delivery point. The flag the button passes is not used by
        /// the save the pieces hold.
        /// </summary>
        private void Speichern(bool ausButton)
        {
            WriteData();
        }

        /// <summary>
        /// Redraws the detail area after a row is loaded.
        /// </summary>
        private void RefreshDetails()
        {
            flowLayoutPanelAS.Refresh();
        }

        /// <summary>
        /// Lays the form out again after a row is loaded.
        /// </summary>
        private void RefreshLayout()
        {
            PerformLayout();
        }

        /// <summary>
        /// Redraws the form after a row is loaded.
        /// </summary>
        private void RefreshAnsicht()
        {
            Refresh();
        }

        /// <summary>
        /// Runs before the form closes after saving; nothing that needs releasing is in the code.
        /// </summary>
        private void CleanUp()
        {
        }

        /// <summary>
        /// Runs before the form closes from the save-and-close menu; nothing that needs releasing
        /// is in the code.
        /// </summary>
        private void FormSchliessen()
        {
        }

        /// <summary>
        /// Enables every text box of the form again after a row was loaded.
        /// </summary>
        private void enableAllTextboxes()
        {
            foreach (System.Windows.Forms.TextBox textBox in AlleTextboxen(this))
            {
                textBox.Enabled = true;
            }
        }

        private static System.Collections.Generic.IEnumerable<System.Windows.Forms.TextBox> AlleTextboxen(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                if (control is System.Windows.Forms.TextBox textBox)
                {
                    yield return textBox;
                }
                foreach (System.Windows.Forms.TextBox inner in AlleTextboxen(control))
                {
                    yield return inner;
                }
            }
        }

        /// <summary>
        /// Fills the combo box with the lookup table and selects the value. A table of that name
        /// in the given DataSet (the form's lookup data) is used as it is; otherwise the table is
        /// read as HistoryClient.FillComboBox does.
        /// </summary>
        private void SetComboValue(string value, string table, string displayMember, string valueMember, string filter, ref LannenoComboBox combo, string orderBy, DataSet lookupData, string reserve1, string reserve2)
        {
            if (lookupData != null && lookupData.Tables.Contains(table))
            {
                combo.DataSource = null;
                combo.DisplayMember = displayMember;
                combo.ValueMember = valueMember;
                combo.DataSource = lookupData.Tables[table];
                combo.SelectedValue = value;
                return;
            }

            new HistoryClient().FillComboBox(value, table, displayMember, valueMember, filter, ref combo, orderBy, reserve1, reserve2);
        }

        /// <summary>
        /// Selects the value in the drop-down list (BasisHandler.SetDropDownValue).
        /// </summary>
        private void SetDropDownValue(object value, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
        {
            new BasisHandler().SetDropDownValue(value, table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);
        }

        /// <summary>
        /// Writes a value into a cell of the row last selected in the list.
        /// </summary>
        private void UpdateColumnValue(string columnName, object value)
        {
            if (lastSelectedRow != null)
            {
                lastSelectedRow.Cells[columnName].Value = value;
            }
        }

        /// <summary>
        /// True when a field differs from the stored row, or the payment terms were changed (the
        /// same test the list uses before it changes the row).
        /// </summary>
        private bool HasChanges()
        {
            return CheckChanges() != "" || zahlungsmodalitaetenControl.HasChanged;
        }

        /// <summary>
        /// Disables (true) or enables (false) the form's controls; single controls can be enabled
        /// again afterwards.
        /// </summary>
        private void LockControls(bool sperren)
        {
            foreach (System.Windows.Forms.Control control in flowLayoutPanelAS.Controls)
            {
                control.Enabled = !sperren;
            }
        }

        /// <summary>
        /// Locks the controls (true) or unlocks them (false), as LockControls.
        /// </summary>
        private void LockUserInterfaceElements(bool sperren)
        {
            LockControls(sperren);
        }

        /// <summary>
        /// Enables (true) or disables (false) the controls, e.g. around a save.
        /// </summary>
        private void SteuerelementeFreigeben(bool freigeben)
        {
            LockControls(!freigeben);
        }

        /// <summary>
        /// Takes the processing fee of the loaded delivery point into the form and its drop-down
        /// list.
        /// </summary>
        private void SetBearbeitungspauschale(lanneno.enums.AS.Bearbeitungspauschale wert, bool beimLaden)
        {
            bearbeitungspauschale = wert;
            cboBearbeitungspauschale.SelectedValue = (int)wert;
        }

        /// <summary>
        /// A delivery point was changed elsewhere: only a change to the one open here reloads the
        /// list and the record (as frmGasAS does).
        /// </summary>
        private void GlobalEvents_AbnahmestellenDatenGeaendert(object sender, long abnahmestelleId)
        {
            if (lanneno.Extensions.ObjectExtensions.ToLongNullableAware(strActualAnalyse) == abnahmestelleId)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                LoadListe();
                Bearbeiten();
            }
        }

        /// <summary>
        /// Business partners were changed: the list and the open record are read again, so the
        /// partner data shown are current.
        /// </summary>
        private void GlobalEvents_GeschaeftspartnerAktualisieren(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(strActualAnalyse))
            {
                LoadListe();
                Bearbeiten();
            }
        }

        /// <summary>
        /// The tab control is owner-drawn (set by the constructor): its tab headers are painted
        /// here, each with its page's text.
        /// </summary>
        private void InitTabControl()
        {
            tabControl.DrawItem += tabControl_DrawItem;
        }

        private void tabControl_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            e.DrawBackground();
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics, tabControl.TabPages[e.Index].Text, e.Font, e.Bounds, e.ForeColor);
        }

        /// <summary>
        /// Menu "Aktualisieren": reads the list and the open record again.
        /// </summary>
        private void DatenNeuLaden()
        {
            LoadListe();
            if (!string.IsNullOrEmpty(strActualAnalyse))
            {
                Bearbeiten();
            }
        }

        /// <summary>
        /// Menu "Beenden": closes the form.
        /// </summary>
        private void Beenden()
        {
            Close();
        }

        /// <summary>
        /// The e-mail client opened from this form is closed: a new one is opened next time.
        /// </summary>
        private void emailClientForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            emailClientForm = null;
        }

        /// <summary>
        /// Marks the delivery point's indicator (red dot) when a row is loaded.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void setRedDot()
        {
        }

        /// <summary>
        /// Resets the market-location display before a row is loaded.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void ResetMarktlokationen()
        {
        }

        /// <summary>
        /// Removes the sample data of the contact view (row change, closing).
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void removeSampleData()
        {
        }

        /// <summary>
        /// Sets the maximum values of the number fields when the form is shown.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void setMaxValues()
        {
        }

        /// <summary>
        /// Applies the settings of the last object to a new delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void SetLatestObjectsSettings()
        {
        }

        /// <summary>
        /// Coordinates the display of the notes and warnings (HuW) of a new delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void HuWAnzeigeKoordinierung()
        {
        }

        /// <summary>
        /// Refreshes the status display after an accepted status change.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void StatusAnzeigeAktualisieren()
        {
        }

        /// <summary>
        /// Refreshes the tariff display after the tariff list was rebuilt.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void TarifAnzeigeAktualisieren()
        {
        }

        /// <summary>
        /// Refreshes the price display after the tariff list was rebuilt.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void PreiseAktualisieren()
        {
        }

        /// <summary>
        /// Preloads the notes of the business partners of the loaded customer.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void PreloadNotesOfGeschaeftspartners()
        {
        }

        /// <summary>
        /// Reloads the surcharge tables into datenSet (ReadDataAufschlaege with refresh); as frmGasAS.ReadDataAufschlaege, the tables already in datenSet are used.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void LoadAufschlaegeData()
        {
        }
    }

    /// <summary>
    /// Module filter values the e-mail client is opened with. The value of the order module is
    /// not in any file; it is taken from the constant's name.
    /// </summary>
    internal static class frmMessageFilter
    {
        internal const string cMODUL_AUFTRAG = "Auftrag";
    }
}
