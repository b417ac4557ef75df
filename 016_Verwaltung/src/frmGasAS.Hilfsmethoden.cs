/*
 * Validation, permission checks and event handlers for the gas delivery-point form, kept in one
 * part of the form class. TestInput and CanDelete return false at the first rule that fails, after
 * showing a message. pruefeAenderungabu_netzbetreiber and _GetSparte compare the combo boxes with
 * the grid's current row, held in _currentAsRow, to build an approval request or an SQL filter.
 * The shared isInit flag is set for the whole of frmGasAS_Load, so that
 * radGridView1_CurrentRowChanged does not reload details while the form is still being built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Verwaltung.Session;
using lanneno;
using lanneno.Data.DeliveryPoint;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Data.Repositories.Marktgebiet;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL.SQLHelpers;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.Allgemein;
using Verwaltung.Classes.DSGVO;
using Rolle = lanneno.Rollen.Rolle;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {
        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user only ever sees
        /// one message per save attempt. Returns true only when every check passes.
        /// </summary>
        private bool TestInput()
        {
            // The permission check gets the selected status, which may be null, together with the
            // current user ID. A denial stops validation before any field is looked at.
            if (!DatenPruefung.EditAbnahmestelleVPAllowed(AsStatusLannenoRadDropDownList.SelectedValue.ToIntNullableAware(), UserSession.Current.GetUserID()))
            {
                MessageBoxLanneno.ShowExclamationMessage("Eine Änderung der Prod/Test-Abnahmestelle im laufendem Vertrag ist nur in Ausnahmenfällen zulässig!");
                return false;
            }

            if (!lanneno.Data.DeliveryPoint.ClsDeliveryPointHelpers.CheckMaLoID(txtMaloID.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte eine gültige MaloId eingeben.");
                return false;
            }

            // The date is only checked when one is set. An empty picker passes this step. The same
            // rule is enforced in the picker itself through the MaxDate set in SetInputLength.
            if (radDateTimePickerLetzteLieferung.NullableValue != null)
                if (radDateTimePickerLetzteLieferung.Value.Date > DateTime.Today)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Der Netzanschlussbeginn darf nicht in der Zukunft liegen.");
                    radDateTimePickerLetzteLieferung.Focus();
                    return false;
                }

            // Runs the WinForms Validating handlers of all child controls; any one that cancels
            // makes the whole save fail.
            if (!ValidateChildren())
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte alle Eingaben prüfen.");
                return false;
            }

            // An empty process type rejects the input silently, without a message.
            if (_currentProcessType == "") return false;

            GridViewRowInfo grid_selected_row = radGridSparAnalyse.CurrentRow;

            // The cut-off-date rule is skipped only when a grid row is selected and its VVL_Typ is
            // 3; with no row selected the rule always applies.
            if (grid_selected_row == null || grid_selected_row.Cells["VVL_Typ"].Value.ToInt() != 3)
            {
                // The date used is the delivery start if one is set, otherwise the water-supply
                // date, otherwise today. Example: if both pickers are empty, today is later than
                // stichtag and market area 1 is selected, the input is rejected.
                DateTime? selected_date = radDateTimePickerLieferbeginnVon.NullableValue.HasValue
                   ? radDateTimePickerLieferbeginnVon.NullableValue
                   : rdtpWasserbezug.NullableValue;

                if (!selected_date.HasValue)
                {
                    selected_date = DateTime.Today.Date;
                }

                // Market area 3 is exempt. Any other or unselected market area fails when the date
                // is after stichtag.
                if (cboMarktgebiet.SelectedValue == null || cboMarktgebiet.SelectedValue.ToInt() != 3)
                {
                    if (selected_date.Value.Date > stichtag)
                    {
                        // The message shows stichtag and the description of market area 3, so the
                        // user is pointed to the one market area that is not bound by the date.
                        MessageBoxLanneno.ShowExclamationMessage(string.Format("Für die Abnahmestelle kann erst ab dem {0} ein {1} angeben werden. Bitte den Netzanschlussbeginn entsprechend ändern oder ein anderes Marktgebiet wählen.", stichtag, MarktgebietRepository.Current.GetMarktgebietsBeschreibung(3)));
                        return false;
                    }
                }
            }

            // Each address and company text field is capped at 200 characters; the first field
            // that is too long gets focus.
            if (txtStrasse.Text.Length > 200)
            {
                MessageBoxLanneno.ShowExclamationMessage("Das Feld 'Straße' darf nur 200 Zeichen enthalten!");
                txtStrasse.Focus();
                return false;
            }
            if (txtGrundversorger.Text.Length > 200)
            {
                MessageBoxLanneno.ShowExclamationMessage("Das Feld 'Grundversorger' darf nur 200 Zeichen enthalten!");
                txtGrundversorger.Focus();
                return false;
            }
            if (txtVertriebsvorgaenger.Text.Length > 200)
            {
                MessageBoxLanneno.ShowExclamationMessage("Das Feld 'Vertriebsvorgänger' darf nur 200 Zeichen enthalten!");
                txtVertriebsvorgaenger.Focus();
                return false;
            }
            if (txtNetzbetreiber.Text.Length > 200)
            {
                MessageBoxLanneno.ShowExclamationMessage("Das Feld 'Netzbetreiber' darf nur 200 Zeichen enthalten!");
                txtNetzbetreiber.Focus();
                return false;
            }
            return true;
        }

       
        /// <summary>
        /// Decides whether a grid row may be deleted. A user with the role for lifting the deleted
        /// process status may always delete, before any row data is read.
        /// </summary>
        private bool CanDelete(GridViewRowInfo row)
        {
            if (rollenManager.HatRolle(Rolle.Aufheben_ProzessStatus_geloescht, false))
                return true;

            // Rows with a non-zero AS_Entfallen value cannot be deleted.
            if (clsConvertor.ADOInt(row.Cells["AS_Entfallen"].Value) != 0)
            {
                MessageBoxLanneno.ShowInfoMessage("Es können nur noch nicht entfallene Abnahmestellen gelöscht werden.");
                return false;
            }

            // The (long) cast unboxes the cell value, so LP_Kundennummer must hold a boxed long or
            // the cast throws. If a savings analysis has a creation date for this customer in the
            // gas product line, deletion is refused.
            if (ASRepository.GetErstelldatumSparanalyse((long)row.Cells["LP_Kundennummer"].Value, Konstanten.Sparte.GAS.ToString()).HasValue)
            {
                MessageBoxLanneno.ShowInfoMessage("Zu dieser Abnahmestelle liegt eine Sparanalye vor.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null when neither network-operator combo differs from the current row. Otherwise
        /// it files an approval request and returns the text the caller should show.
        /// </summary>
        private string pruefeAenderungabu_netzbetreiber()
        {

            string text1 = "";
            NetzbetreiberManager netzbetreiber1 = new NetzbetreiberManager();
            LoadNetzbetreiberListe();

            // A null _currentAsRow still reaches the description step: the old value then becomes
            // an empty string before it is looked up by GetNetzbetreiber.
            if (GridRowPruefungen.CheckIfValueChanged<int>(_currentAsRow, cboWP_Netzbetreiber.SelectedValue.ToInt(), "VVL_WP_Netzbetreiber"))
            {
                object obj = (object)_currentAsRow == null ? "" : (object)_currentAsRow.Cells["VVL_WP_Netzbetreiber"].Value;
                text1 = text1 + "Die Daten in der Vergangenheit für Netzbetreiber Wechselprozess werden verändert von " + currentAbnahmestelleId + " ID  " + netzbetreiber1.GetNetzbetreiber(obj.ToString()) + "  auf  \n";
            }
            if (GridRowPruefungen.CheckIfValueChanged<int>(_currentAsRow, cboAkt_Netzbetreiber.SelectedValue.ToInt(), "VVL_Akt_Netzbetreiber"))
            {
                object obj = (object)_currentAsRow == null ? "" : (object)_currentAsRow.Cells["VVL_Akt_Netzbetreiber"].Value;
                text1 = text1 + "Die Daten in der Vergangenheit für Netzbetreiber Wechselprozess werden verändert von " + currentAbnahmestelleId + " ID  " + netzbetreiber1.GetNetzbetreiber(obj.ToString()) + "  auf  \n";
            }
            // The texts are only added to when a value changed, so a non-blank text1 means at
            // least one change. Only then is approval requested, with the collected text and the
            // current company ID.
            if (!string.IsNullOrEmpty(text1.Trim()))
            {
                netzbetreiber1.FreigabeAnfordern(5, currentFirmaId, text1, "", "Netzbetreiberänderung");
                return "Bitte den Vorgang bestätigen, die Änderung wird erst nach dem Bestätigung  durchgeführt.";
            }
            return null;
        }

        private void radGridView1_CellBeginEdit(
          object sender,
          GridViewCellEventArgs e)
        {
            // Edit actions stay disabled while a grid cell is being edited.
            EnableEditActivity(false);
        }

        /// <summary>
        /// Only disables both save controls; nothing turns them back on here.
        /// </summary>
        private void btnInfo_Click()
        {
            tsxSave.Enabled = false;
            _cmBtnSave.Enabled = false;
        }

        private void btnOpenpdf_Click(object sender, EventArgs e)
        {
            // The loader's error is written into this variable through the ref parameter.
            Exception Exception = (Exception)null;
            string file = radGridKontaktDocs.SelectedRows[0].Cells["FileNameNew"].Value.ToString();
            // An empty stored file name ends the handler without copying or opening anything.
            if (!(file != string.Empty))
                return;
            // The file is copied into a freshly cleared temp folder. Process.Start then opens that
            // copy with the shell's default program for its extension.
            string PdfTempPath = lanneno.Files.TempFolder.CreateAndClearPdfTempFolder();
            new KontaktDocLoader().CopyToFolder(KontaktDocsRepository.Current.GetKontaktPfad(file), file, PdfTempPath, ref Exception);
            Process.Start(Path.Combine(PdfTempPath, file));
        }

        private void radGridView1_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The wait cursor is set before this check, so it also shows when the handler returns
            // early during init or for an unbound row.
            if (isInit || radGridSparAnalyse.CurrentRow?.DataBoundItem == null)
            {
                return;
            }
            // On a real row change the details are recalculated and reloaded in this order,
            // followed by the lookup of the process from the postcode.
            CalculateDateTime();
            Bearbeiten();
            GetProcessFromPLZ();
        }

        private void btnSync_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            syncTblGasAs.DoSync(currentAbnahmestelleId);
        }

        private void txtVertriebsvorgaenger_DoubleClick(object sender, EventArgs e)
        {
            OpenFirmenAuswahl(txtVertriebsvorgaenger);
        }

        private void txtGrundversorger_DoubleClick(object sender, EventArgs e)
        {
            OpenFirmenAuswahl(txtGrundversorger);
        }

        private void txtNetzbetreiber_DoubleClick(object sender, EventArgs e)
        {
            OpenFirmenAuswahl(txtNetzbetreiber);
        }

        private void SetEditable(bool enabled)
        {
            _cmBtnEdit.Enabled = enabled;
            _cmBtnNew.Enabled = enabled;
            tabRenbeVia.Enabled = enabled;
            pnlDetails.Enabled = enabled;
        }

        private void frmGasAS_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unsubscribing from the global event means data-change notifications stop reaching
            // this closed form instance.
            timer_inputchanged?.Dispose();
            GlobalEvents.AbnahmestellenDatenGeaendert -= new EventHandler<long>(OnAbnahmestellenDatenGeaendert);
            CalculateDateTime();
        }

        private void frmGasAS_Load(object sender, EventArgs e)
        {
            // The previous isInit value is saved and restored in finally. That way a nested or
            // failed load does not leave the flag set, and row-change handling is suppressed until
            // loading is finished.
            bool isinit = isInit;
            isInit = true;
            try
            {
                InitSPAReasons();
                firma = kundeClient.GetFirma(currentFirmaId.ToLong()).Value;
                LoadListe();
                ZuordnungElementeWorkflow zuordnungElementeWorkflow = new ZuordnungElementeWorkflow(Name, currentFirmaId.ToInt());
                zuordnungElementeWorkflow.StartWorkflow(this);
                // The form opens read-only; SetEditable(false) disables edit, new, the tab control
                // and the detail panel.
                SetEditable(false);
                // Each of these menu buttons is tied to the same right, "Aendern_Vertragsmodus".
                modFunctions.ButtonRight(_cmbtnModus, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(_cbmtnKalkOrMengenPlan, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(_cmbtnGasmengenplanerstellen, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(_cmBtnBonität, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(_cmBtnGetVPs, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(cmBtnSendReset, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(_cmBtnOpenTasksNew, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(cmBtnKalkulationsperspektive, "Aendern_Vertragsmodus");
                modFunctions.ButtonRight(_cmBtnOpenNetzbetreiber, "Aendern_Vertragsmodus");
                this.LoadDgvLayout();
                radGridKontakt.DataSource = kontaktDs.tblKontakt;
                ClsDeliveryPoint.LoadKontaktLookupTables(kontaktDs);
                // Tabs are removed, not hidden, for users who lack the matching role, so they do
                // not exist for the rest of the form's life.
                if (!rollenManager.HatRolle(Rolle.Lesen_Notizen, false))
                    tabRenbeVia.TabPages.Remove(tabPageWfNotizen);
                if (!rollenManager.HatRolle(Rolle.Aendern_Abschlag_Gas, false))
                    tabRenbeVia.TabPages.Remove(tabPageAbschlag);

                if (!rollenManager.HatRolle(Rolle.Anzeigen_Rechnungsstellung, false))
                {
                    tabRenbeVia.TabPages.Remove(tabPageFeAbrechnung);
                }
                lblFilterParticipation.Text = "Teilnahme: " + firmaForm.cboSPAModusGas.Text;
                lblProzessStatus.Text = "Prozess: " + firmaForm.cboSpaTyp.Text;
                long adOlong = clsConvertor.ADOLong(currentAbnahmestelleId);
                // The payment-terms control is bound to the current delivery point as a gas
                // reference. The ID goes through ADOLong first.
                zahlungsmodalitaetenControl.Reference = new LannenoReference(adOlong, enumProduct.Gas);
                SetInputLength();
                Bearbeiten();
            }
            finally
            {
                isInit = isinit;
            }
        }

        /// <summary>
        /// Sets input limits. The numeric fields are capped at long.MaxValue, the deposit price has
        /// its own smaller cap, and the date pickers get a common range.
        /// </summary>
        public void SetInputLength()
        {
            cboReason.MaxLength = 200;
            long maxValue = long.MaxValue;
            txtGasverbrauch.Maximum = maxValue;
            txtGaskosten.Maximum = maxValue;
            txtVerbrauch.Maximum = maxValue;
            txtGaskostenJahr.Maximum = maxValue;
            txtLeistungsspitzeInkW.Maximum = maxValue;
            txtAbschlagPreis.Maximum = new Decimal(214748);
            rdtpNetzanschluss.SetSmallDateTimeRange();
            radDateTimePickerLieferbeginnVon.SetSmallDateTimeRange();
            txtRechnungsVon.SetSmallDateTimeRange();
            txtRechnungsBis.SetSmallDateTimeRange();
            radDateTimePickerLetzteLieferung.SetSmallDateTimeRange();
            // Setting MaxDate after SetSmallDateTimeRange stops a future last-delivery date from
            // being picked. This matches the check in TestInput.
            radDateTimePickerLetzteLieferung.MaxDate = DateTime.Today;
            rdtpWasserbezug.SetSmallDateTimeRange();
            txtKuendigungseingang.SetSmallDateTimeRange();
        }

        private void ASIdSelected(object sender, EventArgsGasAsChanged e)
        {
            syncTblGasAs.DoSync(e.idAS);
        }

        /// <summary>
        /// When contact sync is active, this searches the grid rows in order and makes the first
        /// row whose postcode column equals plz the current row. If no row matches, _currentAsRow
        /// is left unchanged.
        /// </summary>
        private void ContactListPositionChanged(string plzColumn, string plz)
        {
            if (!_isContactSyncActive)
                return;
            for (int index = 0; index < radGridSparAnalyse.RowCount; ++index)
            {
                if (plz == radGridSparAnalyse.Rows[index].Cells[plzColumn].Value.ToString())
                {
                    _currentAsRow = radGridSparAnalyse.Rows[index];
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the SQL text for the product-line lookup and sets whether the product-line filter
        /// is visible and enabled. Each call first shows and enables the filter again.
        /// </summary>
        private string _GetSparte(NetzbetreiberManager netzbetreiber, bool additem)
        {
            lblFilterSparte.Visible = cboFilterSparte.Visible = cboFilterSparte.Enabled = true;
            string str1 = " AND Sparte in (-1,";
            string str2 = "AND Sparte = {0}";
            string str3 = "SELECT Sparte, Text FROM EV2Sparte ";
            // The list always contains 0, and the int value of each display role the user holds is
            // added to it. Example: a user with neither role gets " AND Sparte in (-1,0)".
            List<int> allowedSparten = new List<int>() { 0 };
            if (rollenManager.HatRolle(Rolle.Anzeigen_Sparte_Gas, false))
                allowedSparten.Add((int)Rolle.Anzeigen_Sparte_Gas);
            if (rollenManager.HatRolle(Rolle.Anzeigen_Sparte_Dienstleistungen, false))
                allowedSparten.Add((int)Rolle.Anzeigen_Sparte_Dienstleistungen);
            // The base filter is 1 without the gas main agenda and 2 with it. With additem it then
            // becomes "SELECT Sparte, Text FROM EV2Sparte WHERE Sparte in (2)  AND Sparte in
            // (-1,0)", and nothing else is added.
            int nSparte = !_isGasHauptAgenda ? 1 : 2;
            str3 += string.Format("WHERE Sparte in ({0}) ", (object)nSparte);
            if (additem)
            {
                str3 += string.Format(str1 + "{0})", (object)string.Join(",", (IEnumerable<int>)allowedSparten));
                return str3;
            }
            GridViewRowInfo currentAsRow = _currentAsRow;
            string str4;
            if (currentAsRow == null)
            {
                str4 = null;
            }
            else
            {
                object obj = currentAsRow.Cells["WP_Netzbetreiber"].Value;
                str4 = obj != null ? obj.ToString() : null;
            }
            // A blank WP_Netzbetreiber on the current row, or no current row, adds the
            // allowed-list filter directly.
            if (!string.IsNullOrWhiteSpace(str4))
            {
                GridViewRowInfo g = _currentAsRow;
                string s;
                if (g == null)
                {
                    s = null;
                }
                else
                {
                    object o = g.Cells["WP_Netzbetreiber"].Value;
                    s = o != null ? o.ToString() : null;
                }
                // With an operator of "0", or one the lookup returns rows for, the allowed-list
                // filter is added. Otherwise no list filter is added: users 1 and 9 see the filter
                // disabled, all others have it hidden.
                if (s == "0" || netzbetreiber.GetDataTable(string.Format(str2, (object)string.Join(",", (IEnumerable<int>)allowedSparten), _currentAsRow.Cells["WP_Netzbetreiber"].Value)).Rows.Count > 0)
                    str3 += string.Format(str1 + "{0})", (object)string.Join(",", (IEnumerable<int>)allowedSparten));
                else if (UserSession.Current.GetUserID() == 1 || UserSession.Current.GetUserID() == 9)
                {
                    cboFilterSparte.Enabled = false;
                }
                else
                {
                    lblFilterSparte.Visible = cboFilterSparte.Visible = false;
                }
            }
            else
                str3 += string.Format(str1 + "{0})", (object)string.Join(",", (IEnumerable<int>)allowedSparten));
            // The product-line equality is only added when a current row exists.
            if (_isGasHauptAgenda && _currentAsRow != null)
                str3 += string.Format(str2, (object)_currentAsRow?.Cells["Sparte"].Value.ToInt());
            return str3;
        }

        private void InitKontaktDocsContextMenu()
        {
            RadMenuItem openItem = new RadMenuItem("Dokument öffnen");
            openItem.Click += new EventHandler(btnOpenpdf_Click);
            RadMenuItem docItem = new RadMenuItem("Dokument bearbeiten");
            docItem.Click += new EventHandler(KontaktDocMenuItem_Click);
            radGridKontaktDocs.AddCustomContextMenuItem(openItem);
            radGridKontaktDocs.AddCustomContextMenuItem(docItem);
        }

        /// <summary>
        /// The cost label reads "Kunde bezahlt" only when the company's SPA type is 2 and the
        /// current row's tariff type is 1. Every other case, including no current row, gets "Neue
        /// Kosten".
        /// </summary>
        private void SetSparte()
        {
            if (clsConvertor.ADOInt(firmaForm.cboSpaTyp.SelectedValue) == 2)
            {
                if (clsConvertor.ADOInt(_currentAsRow?.Cells["aktuellerTarifTyp"].Value) == 1)
                {
                    lblKosten.Text = "Kunde bezahlt";
                    return;
                }
            }
            lblKosten.Text = "Neue Kosten";
        }

        private void btnKundenkarte_Click()
        {
            // Nothing is created when there is no current row or its customer number is null. The
            // postcode may be null, because it is read with ?.
            if (_currentAsRow?.Cells["LP_Kundennummer"].Value == null)
                return;
            string kndnr = ((object)_currentAsRow.Cells["LP_Kundennummer"].Value).ToString();
            string plz = ((object)_currentAsRow.Cells["PLZabr"].Value)?.ToString();
            // The created customer card is kept in _kundenkarte. It uses the customer type
            // selected on the company form.
            _kundenkarte = new KundenkarteFactory().Create(kndnr, plz, false, clsConvertor.ADOInt(firmaForm.cboKundentyp.SelectedValue));
        }

    }
}
