/*
 * Shows and edits the deposit records of one ID that the caller passes in through InitForm, using
 * a grid, three counters and an edit panel. On Load, LoadListe fills the counters and the grid,
 * and Berechtigungen then sets which controls are enabled. Bearbeiten and btnNew_Click put the
 * panel into a mode held in oldlngID, and btnSpeichern_Click reads that mode to pick a plain
 * INSERT or an UPDATE followed by a history INSERT. Several handlers share the fields row,
 * oldlngIDFirmenliste and intDatePicker, so the order of clicks decides what a save writes.
 */
using System.Data;
using Telerik.WinControls.Data;
using System;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using lanneno.Extensions;
using Verwaltung.Formulare;

namespace Verwaltung
{
	public class frmKaution : Form
	{
		/// <summary>
		/// Its role check in Berechtigungen is the only shown way to enable the status date and the
		/// increased checkbox together.
		/// </summary>
		readonly lanneno.Rollen.RollenManager rolleManagerBewerber = new lanneno.Rollen.RollenManager();
		/// <summary>
		/// Chooses the textbox the calendar writes to: 1 is txtDatum and 2 is txtFreiwilligDatum.
		/// dtpDate_MouseDown ignores any other value.
		/// </summary>
		private int intDatePicker;
		/// <summary>
		/// Stays null until InitForm runs. KauConfig passes it to the wizard and calls
		/// ReadDataKontakte on it.
		/// </summary>
		private frmFirma frmFirma;
		
		/// <summary>
		/// Holds "-1" until InitForm replaces it. Every SQL statement in the form filters or
		/// inserts with strIDFirma.ToInt().
		/// </summary>
		private string strIDFirma;
		
		/// <summary>
		/// Each handler reassigns this from rgvMain.CurrentRow before use, so it always refers to
		/// whichever row is current at that moment.
		/// </summary>
		GridViewRowInfo row;
		/// <summary>
		/// Holds the edit mode. "" means no edit has started, so save does nothing; "X" means edit
		/// the grid row, taking the UPDATE path; "N" means a new record, taking the INSERT path.
		/// </summary>
		private string oldlngID;
		/// <summary>
		/// Holds the status cell value captured when an edit starts, or "" after ClearControls.
		/// Leaving the status combo compares the selection against it.
		/// </summary>
		private string oldlngIDFirmenliste;

        
        private string oldProzess;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpPanel;
		private LannenoTextBox txtStatusDatum;
		private System.Windows.Forms.Label lblStatusDatum;
		private LannenoTextBox txtDatum;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblKaution;
		private System.Windows.Forms.Label lblDatum;
		private LannenoComboBox cboStatus;
		private System.Windows.Forms.Label lblBetrag;
		private LannenoTextBox txtBetrag;
		private System.Windows.Forms.Button btnBearbeiten;
		private System.Windows.Forms.Label lblOffenTitel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Label lblOffen;
		private System.Windows.Forms.Button btnRueckbuchung;
		private System.Windows.Forms.Button btnAusbuchen;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.GroupBox grpListe;
		private LannenoTextBox txtFreiwilligDatum;
		private System.Windows.Forms.Label lblFreiwilligDatum;
		private System.Windows.Forms.Label lblBetragMonat;
		private LannenoTextBox txtBemerkung;
		private System.Windows.Forms.Label lblBemerkung;
		private LannenoTextBox txtBetragMonat;
		private System.Windows.Forms.Button btnFreiwilligDatum;
		private System.Windows.Forms.Button btnDatum;
		private System.Windows.Forms.MonthCalendar dtpDate;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.CheckBox chkErhoeht;
		private System.Windows.Forms.Label lblErledigtTitel;
		private System.Windows.Forms.Label lblErledigt;
		private System.Windows.Forms.Label lblGestelltTitel;
		private System.Windows.Forms.Label lblGestellt;
		private LannenoRadGridView rgvMain;
		private RadButton btnKautionsprozess;

        /// <summary>
        /// Sets the sentinels that btnSpeichern_Click and the status handler test for. The ID stays
        /// "-1" until InitForm.
        /// </summary>
        public frmKaution()
		{
            this.InitializeComponent();
			strIDFirma = "-1";
			oldlngID = "";
			oldlngIDFirmenliste = "";
			oldProzess = "";
            
		}
		/// <summary>
		/// Call this before the form is shown, because Load queries with strIDFirma and KauConfig
		/// needs frmFirma.
		/// </summary>
		public void InitForm(string pstrFirma, ref frmFirma objForm)
		{
			strIDFirma = pstrFirma;
			frmFirma = objForm;
		}
		
		/// <summary>
		/// Copies the current grid row into the panel and switches to edit mode. With no current
		/// row, it returns and leaves mode and panel as they were.
		/// </summary>
		private void Bearbeiten()
		{
			row = rgvMain.CurrentRow;
			if (row == null)
			{
				return ;
			}
			clsFunctions clsFunctions = new clsFunctions();
			
			// Every cell is read with Value.ToString(), so a null cell in the current row throws
			// here.
			txtBetrag.Text = clsFunctions.FormatNumber(clsFunctions.dblValue(row.Cells[("4. Betrag")].Value.ToString()));
			txtDatum.Text = clsFunctions.FormatDate(row.Cells[("2. Datum")].Value.ToString());
			clsFunctions.FillCombo(row.Cells[("5. Status")].Value.ToString(), "Bezeichnung", "ID", "status", "1 = 1", ref cboStatus, "Bezeichnung", "", "");
			// Because this is captured here, leaving the status combo stamps today's status date
			// only when the user picks a status other than the row's.
			oldlngIDFirmenliste = row.Cells["5. Status"].Value.ToString();
			txtStatusDatum.Text = clsFunctions.FormatDate(row.Cells[("3. Statusdatum")].Value.ToString());
			txtBetragMonat.Text = clsFunctions.strValue(row.Cells[("8. Kaution pro Monat")].Value.ToString());
            txtFreiwilligDatum.Text = clsFunctions.FormatDate(row.Cells[("10. Freiwillig bis")].Value.ToString());
			txtBemerkung.Text = clsFunctions.strValue(row.Cells[("7. Notiz")].Value.ToString());
			chkErhoeht.Checked = clsFunctions.blnValue(row.Cells[("9. erhöht")].Value);
		
			// With "X" set, the next save runs UPDATE on the ID of whatever row is current at save
			// time, not necessarily the row loaded here.
			oldlngID = "X";
			grpPanel.Enabled = true;
		}
		
		/// <summary>
		/// The designer leaves the status combo, status date and checkbox disabled. They are
		/// enabled here only when HatRolle returns true; otherwise, for the combo and date, only by
		/// ClearControls.
		/// </summary>
		private void Berechtigungen()
		{
			modFunctions.ButtonRight(btnAusbuchen, "512");
			modFunctions.ButtonRight(btnRueckbuchung, "512");
			modFunctions.ButtonRight(btnSave, "512");
			modFunctions.ButtonRight(btnKautionsprozess, "512");
			modFunctions.ButtonRight(btnNew, "512");
			
			if (rolleManagerBewerber.HatRolle(lanneno.Rollen.Rolle.KautionDialogOeffnen, false)) {
				cboStatus.Enabled = true;
				txtStatusDatum.Enabled = true;
				chkErhoeht.Enabled = true;
			}
		}
		
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Shows the calendar and routes its clicks to txtDatum.
		/// </summary>
		private void btnDate_Datum(object sender, System.EventArgs e)
		{
			dtpDate.Visible = true;
			intDatePicker = 1;
		}
		
		private void btnBearbeiten_Click(object sender, System.EventArgs e)
		{
			Bearbeiten();
		}
		/// <summary>
		/// Shows the calendar and routes its clicks to txtFreiwilligDatum.
		/// </summary>
		private void btnDate_Freiwillig(object sender, System.EventArgs e)
		{
			dtpDate.Visible = true;
			intDatePicker = 2;
		}
		/// <summary>
		/// Proceeds only when the status cell text is exactly "X" and the user confirms. It then
		/// deletes by the ID parsed through lngID and reloads the grid.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			row = rgvMain.CurrentRow;
			clsFunctions clsFunctions = new clsFunctions();
			
			if ((row.Cells[("5. Status")].Value.ToString()) != ("X")) {
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte beachten Sie, dass der Status der Kaution auf offen stehen muss");
				return ;
			}
			
			if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Wollen Sie den Datensatz wirklich löschen?") == DialogResult.No) {
				return ;
			}
			string strSQL = "DELETE FROM BEWERBER_KAUTION WHERE ID = " + clsFunctions.lngID(row.Cells[("1. ID")].Value.ToString()).ToString();
			clsFunctions.ExecuteSQL(strSQL);
			LoadListe();
		}
		
		/// <summary>
		/// Inserts a counter-entry for strIDFirma whose value is the row amount negated: an amount
		/// of 500 is stored as BE_VAL -500. Only a row whose status text is "X" qualifies.
		/// </summary>
		private void btnAusbuchen_Click(object sender, System.EventArgs e)
		{
			row = rgvMain.CurrentRow;
			clsFunctions clsFunctions = new clsFunctions();
			
			if ((row.Cells[("5. Status")].Value.ToString()) != ("X")) {
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte beachten Sie, dass der Status der Kaution auf offen stehen muss");
				return ;
			}
			
			string strSQL = "INSERT INTO BEWERBER_KAUTION (BE_ID, BE_VAL) VALUES (" + strIDFirma.ToInt() + "," + clsFunctions.SqlNumber(-1d * clsFunctions.dblValue(row.Cells[("4. Betrag")].Value.ToString())) + ")";
			clsFunctions.ExecuteSQL(strSQL);
			LoadListe();
		}
		
		/// <summary>
		/// Builds the same negated counter-entry as btnAusbuchen_Click, under the same status
		/// condition.
		/// </summary>
		private void btnRueckbuchung_Click(object sender, System.EventArgs e)
		{
			row = rgvMain.CurrentRow;
			clsFunctions clsFunctions = new clsFunctions();
			
			if ((row.Cells[("5. Status")].Value.ToString()) != ("X")) {
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte beachten Sie, dass der Status der Kaution auf offen stehen muss");
				return ;
			}
			
			string strSQL = "INSERT INTO BEWERBER_KAUTION (BE_ID, BE_VAL) VALUES (" + strIDFirma.ToInt() + "," + clsFunctions.SqlNumber(-1d * clsFunctions.dblValue(row.Cells[("4. Betrag")].Value.ToString())) + ")";
			clsFunctions.ExecuteSQL(strSQL);
			LoadListe();
		}
		
		/// <summary>
		/// Clears the panel first, which also resets oldlngIDFirmenliste to "". Any status chosen
		/// afterwards then differs from it and gets today's status date on leave.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			grpPanel.Enabled = true;
			ClearControls();
			oldlngID = "N";
		}
		
		/// <summary>
		/// Validates the amount against the status before writing. Amount &gt;= 0 is rejected for
		/// statuses 1 and 6, and amount &lt;= 0 for statuses 2, 13 and 15. An amount of 0 therefore
		/// fails with any of these five statuses but passes with another, such as 3; 100 fails with
		/// 1, and -100 fails with 2.
		/// </summary>
		private void btnSpeichern_Click(object sender, System.EventArgs e)
		{
			string strSQL = "";
			clsFunctions clsFunctions = new clsFunctions();
			
			strSQL = "";
			if (oldlngID == "")
			{
				return ;
			}
			row = rgvMain.CurrentRow;
			
			if ((clsFunctions.dblValue(txtBetrag.Text) >= 0)) {
				if ((clsFunctions.intValue(cboStatus.SelectedValue) == 1) || (clsFunctions.intValue(cboStatus.SelectedValue) == 6)) {
					lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte beachten Sie, dass Sie bei einem Status \"erledigt\" und \"entfällt\" keinen höheren Wert eintragen dürfen");
					return ;
				}
			}
			if ((clsFunctions.dblValue(txtBetrag.Text) <= 0)) {
				if ((clsFunctions.intValue(cboStatus.SelectedValue) == 2) || (clsFunctions.intValue(cboStatus.SelectedValue) == 13) || (clsFunctions.intValue(cboStatus.SelectedValue) == 15)) {
					lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte beachten Sie, dass Sie bei einem Status \"offen\" und \"offen Bewerber\" und \"offen Gesetz\" keinen niedrigeren Wert eintragen dürfen");
					return ;
				}
			}
			
			// This INSERT gives no column list, so the value order must match the table's column
			// order. The form closes right after it without reloading the list.
			if (oldlngID == "N") {
				strSQL = "INSERT INTO BEWERBER_KAUTION VALUES (" + strIDFirma.ToInt() + "," + clsFunctions.SqlNumber(txtBetrag.Text) + "," + clsFunctions.SqlDate(txtDatum.Text) + "," + clsFunctions.intValue(cboStatus.SelectedValue).ToString() + "," + clsFunctions.SqlDate(txtStatusDatum.Text) + "," + clsFunctions.SqlNumber(txtBetragMonat.Text) + "," + clsFunctions.SqlDate(txtFreiwilligDatum.Text) + "," + clsFunctions.SqlString(txtBemerkung.Text) + "," + Convert.ToInt32(chkErhoeht.Checked).ToString() + ")";
				clsFunctions.ExecuteSQL(strSQL);
				Close();
				return ;
			}

			strSQL = "UPDATE BEWERBER_KAUTION SET BE_VAL = " + clsFunctions.SqlNumber(txtBetrag.Text) + ",BE_DATUM = " + clsFunctions.SqlDate(txtDatum.Text) + ",BE_STATUS = " + clsFunctions.intValue(cboStatus.SelectedValue).ToString() + ",BE_STATUSDATUM = " + clsFunctions.SqlDate(txtStatusDatum.Text) + "," + " BE_VALMONTH = " + clsFunctions.SqlNumber(txtBetragMonat.Text) + "," + " BE_FWBIS = " + clsFunctions.SqlDate(txtFreiwilligDatum.Text) + "," + " BE_ERHOEHT = " + Convert.ToInt32(chkErhoeht.Checked) + "," + " BE_NOTICE = " + clsFunctions.SqlString(txtBemerkung.Text) + " WHERE ID = " + row.Cells[("1. ID")].Value?.ToString();
			clsFunctions.ExecuteSQL(strSQL);
			// Logs the history from the grid cells, which still hold the values from before the
			// UPDATE because the grid is only reloaded afterwards. It also logs the current user
			// ID and the "11. ID" cell. Moving LoadListe above this would replace the grid data
			// first.
			strSQL = "INSERT INTO BEWERBER_KAUTION_HIST VALUES (" + strIDFirma.ToInt() + "," + clsFunctions.strValue(GlobalValues.GetIDUser()) + "," + clsFunctions.intValue(row.Cells[("5. Status")].Value).ToString() + "," + clsFunctions.SqlDate(clsFunctions.FormatDate(clsFunctions.strValue(row.Cells[("3. Statusdatum")].Value))) + "," + clsFunctions.SqlNumber(clsFunctions.dblValue(clsFunctions.strValue(row.Cells[("4. Betrag")].Value))) + "," + clsFunctions.SqlDate(clsFunctions.FormatDate(clsFunctions.strValue(row.Cells[("2. Datum")].Value))) + "," + clsFunctions.SqlNumber(clsFunctions.strValue(row.Cells[("8. Kaution pro Monat")].Value)) + "," + clsFunctions.SqlDate(clsFunctions.FormatDate(clsFunctions.strValue(row.Cells[("10. Freiwillig bis")].Value))) + "," + clsFunctions.SqlString(clsFunctions.strValue(row.Cells[("7. Notiz")].Value)) + "," + clsFunctions.lngID(clsFunctions.strValue(row.Cells[("11. ID")].Value)).ToString() + ")";
			clsFunctions.ExecuteSQL(strSQL);

            LoadListe();
		}
		
		/// <summary>
		/// Runs on the combo's Leave event. Example: editing a row with status 2, choosing 1 and
		/// leaving sets today's date; choosing 2 again leaves the date unchanged.
		/// </summary>
		private void txtCboStatus_TextChanged(object sender, System.EventArgs e)
		{
			if ((cboStatus.SelectedValue != null) && (oldlngIDFirmenliste != cboStatus.SelectedValue.ToString()))
            {
				txtStatusDatum.Text = DateTime.Now.ToShortDateString();
			}
			
		}
		
		/// <summary>
		/// Resets every input for a new record. For role IDs 1 and 13 it also enables the status
		/// combo and status date, independently of Berechtigungen.
		/// </summary>
		private void ClearControls()
		{
			clsFunctions clsFunctions = new clsFunctions();
			
			txtBetrag.Text = "";
			txtDatum.Text = "";
			clsFunctions.FillCombo("0", "Bezeichnung", "ID", "status", "", ref cboStatus, "Bezeichnung", "", "");
			txtBetragMonat.Text = "";
			txtStatusDatum.Text = "";
			txtFreiwilligDatum.Text = "";
			txtBemerkung.Text = "";
			chkErhoeht.Checked = false;
			oldlngIDFirmenliste = "";

            oldProzess = "";

            if (GlobalValues.GetIDRole() == 1 || GlobalValues.GetIDRole() == 13)
			{
				cboStatus.Enabled = true;
				txtStatusDatum.Enabled = true;
			}
		}
		
		
		/// <summary>
		/// Sets the wait cursor before loading the clicked row into the panel.
		/// </summary>
		private void rgvMain_CellDoubleClick(object sender, GridViewCellEventArgs e)
		{
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

			Bearbeiten();
		}
		
		/// <summary>
		/// The list loads before the permissions are applied.
		/// </summary>
		private void frmKaution_Load(object sender, System.EventArgs e)
		{
			LoadListe();
			Berechtigungen();
		}

        /// <summary>
        /// Opens the wizard modally for this ID and disposes it when closed, then refreshes the
        /// parent form's contacts. Both steps use frmFirma, so InitForm must have run.
        /// </summary>
        private void KauConfig(object sender, EventArgs e)
        {
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			using (var frmWizard = new Verwaltung.Formulare.frmKautionsprozessWizard(frmFirma, strIDFirma.ToInt()))
			{
				frmWizard.LoadData();
				frmWizard.ShowDialog();

			}
			frmFirma.ReadDataKontakte();
		}
		
		/// <summary>
		/// Each COUNT query returns exactly one row, which is why Rows[0][0] is read directly.
		/// "Offen" counts BEWERBER_KAU entries matching all the listed flags, "erledigt" counts
		/// BEWERBER_KAUTION entries with status 1, and "gestellt" counts visible BEWERBER_KAU
		/// entries. The stored procedure's result then replaces the grid's data source.
		/// </summary>
		private void LoadListe()
		{
			string strSQL = "";
			clsFunctions clsFunctions = new clsFunctions();

			//offen
			strSQL = "SELECT COUNT (BEKA_GUID) FROM BEWERBER_KAU pbk INNER JOIN BEWERBER pb ON pb.ID = pbk.BE_ID WHERE pbk.BE_ID = " + strIDFirma.ToInt() + " AND BEKA_VISIBLE = 0 AND BEKA_KAUTIONPROZESSABGESCHLOSSEN = 0 AND BEKA_ABSCHLUSSKAMAGEWÄHLT = 0 AND BEKA_VALUEADVANCEWÄHLT = 0 AND BEKA_ISBASESTEPINITIALIZED = 1 AND BEKA_BONITAETSPRÜFUNGUNNOETIG = 0 AND BEKA_BONITAETSPRÜFUNGGEMAESSSTUFE1ERLEDIGT = 0";
			DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL);
			lblOffen.Text = clsFunctions.FormatNumber(clsFunctions.dblValue(dt.Rows[0][0]));

			//erledigt
			strSQL = "SELECT COUNT (*) FROM BEWERBER_KAUTION WHERE BE_ID = " + strIDFirma.ToInt() + " AND BE_STATUS = 1";
			dt = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL);
			lblErledigt.Text = clsFunctions.FormatNumber(clsFunctions.dblValue(dt.Rows[0][0]));

			//gestellt
			strSQL = "SELECT COUNT (BEKA_GUID) FROM BEWERBER_KAU pbk INNER JOIN BEWERBER pb ON pb.ID = pbk.BE_ID WHERE pbk.BE_ID = " + strIDFirma.ToInt() + " AND BEKA_VISIBLE = 1";
			dt = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL);
			lblGestellt.Text = clsFunctions.FormatNumber(clsFunctions.dblValue(dt.Rows[0][0]));

			strSQL = "exec UP_GetKautionsstatusByBEID " + strIDFirma.ToInt() + "";
            
			DataTable dtKontakte = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL);
			rgvMain.DataSource = dtKontakte;
		}

		
		/// <summary>
		/// Hides the calendar only when focus leaves it. Clicking dates keeps it open.
		/// </summary>
		private void dtpDate_Leave(Object sender, System.EventArgs e)
		{
			dtpDate.Visible = false;
		}
		
		/// <summary>
		/// Writes the calendar's selected start date into the target textbox, and may do so on
		/// every mouse press while the calendar stays open.
		/// </summary>
		private void dtpDate_MouseDown(Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (intDatePicker == 1)
            {
				txtDatum.Text = dtpDate.SelectionStart.ToShortDateString();
			}
			else if (intDatePicker == 2)
            {
				txtFreiwilligDatum.Text = dtpDate.SelectionStart.ToShortDateString();
			}
		}

		/// <summary>
		/// The grid is created with the components container, so disposing the container here
		/// disposes the grid as well.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events, including the status combo's Leave event to
		/// txtCboStatus_TextChanged. The panel starts disabled, and Speichern, Löschen, Ausbuchen
		/// and Rückbuchung start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			this.grpPanel = new System.Windows.Forms.GroupBox();
			this.dtpDate = new System.Windows.Forms.MonthCalendar();
			this.chkErhoeht = new System.Windows.Forms.CheckBox();
			this.txtBetragMonat = new LannenoTextBox();
			this.btnFreiwilligDatum = new System.Windows.Forms.Button();
			this.btnDatum = new System.Windows.Forms.Button();
			this.txtFreiwilligDatum = new LannenoTextBox();
			this.lblFreiwilligDatum = new System.Windows.Forms.Label();
			this.lblBetragMonat = new System.Windows.Forms.Label();
			this.txtBemerkung = new LannenoTextBox();
			this.lblBemerkung = new System.Windows.Forms.Label();
			this.txtStatusDatum = new LannenoTextBox();
			this.lblStatusDatum = new System.Windows.Forms.Label();
			this.txtDatum = new LannenoTextBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblKaution = new System.Windows.Forms.Label();
			this.lblDatum = new System.Windows.Forms.Label();
			this.cboStatus = new LannenoComboBox();
			this.lblBetrag = new System.Windows.Forms.Label();
			this.txtBetrag = new LannenoTextBox();
			this.btnBearbeiten = new System.Windows.Forms.Button();
			this.lblOffenTitel = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.lblOffen = new System.Windows.Forms.Label();
			this.btnRueckbuchung = new System.Windows.Forms.Button();
			this.btnAusbuchen = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grpListe = new System.Windows.Forms.GroupBox();
			this.rgvMain = new LannenoRadGridView(this.components);
			this.btnDelete = new System.Windows.Forms.Button();
			this.lblErledigtTitel = new System.Windows.Forms.Label();
			this.lblErledigt = new System.Windows.Forms.Label();
			this.lblGestelltTitel = new System.Windows.Forms.Label();
			this.lblGestellt = new System.Windows.Forms.Label();
			this.btnKautionsprozess = new Telerik.WinControls.UI.RadButton();
			this.grpPanel.SuspendLayout();
			this.grpListe.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rgvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgvMain.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnKautionsprozess)).BeginInit();
			this.SuspendLayout();
			// 
			// grpPanel
			// 
			this.grpPanel.Controls.Add(this.dtpDate);
			this.grpPanel.Controls.Add(this.chkErhoeht);
			this.grpPanel.Controls.Add(this.txtBetragMonat);
			this.grpPanel.Controls.Add(this.btnFreiwilligDatum);
			this.grpPanel.Controls.Add(this.btnDatum);
			this.grpPanel.Controls.Add(this.txtFreiwilligDatum);
			this.grpPanel.Controls.Add(this.lblFreiwilligDatum);
			this.grpPanel.Controls.Add(this.lblBetragMonat);
			this.grpPanel.Controls.Add(this.txtBemerkung);
			this.grpPanel.Controls.Add(this.lblBemerkung);
			this.grpPanel.Controls.Add(this.txtStatusDatum);
			this.grpPanel.Controls.Add(this.lblStatusDatum);
			this.grpPanel.Controls.Add(this.txtDatum);
			this.grpPanel.Controls.Add(this.lblStatus);
			this.grpPanel.Controls.Add(this.lblKaution);
			this.grpPanel.Controls.Add(this.lblDatum);
			this.grpPanel.Controls.Add(this.cboStatus);
			this.grpPanel.Controls.Add(this.lblBetrag);
			this.grpPanel.Controls.Add(this.txtBetrag);
			this.grpPanel.Enabled = false;
			this.grpPanel.Location = new System.Drawing.Point(12, 261);
			this.grpPanel.Name = "grpPanel";
			this.grpPanel.Size = new System.Drawing.Size(630, 158);
			this.grpPanel.TabIndex = 162;
			this.grpPanel.TabStop = false;
			// 
			// dtpDate
			// 
			this.dtpDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpDate.Location = new System.Drawing.Point(187, 75);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.TabIndex = 171;
			this.dtpDate.Visible = false;
			this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
			this.dtpDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dtpDate_MouseDown);
			// 
			// chkErhoeht
			// 
			this.chkErhoeht.AutoSize = true;
			this.chkErhoeht.Enabled = false;
			this.chkErhoeht.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkErhoeht.Location = new System.Drawing.Point(102, 75);
			this.chkErhoeht.Name = "chkErhoeht";
			this.chkErhoeht.Size = new System.Drawing.Size(223, 17);
			this.chkErhoeht.TabIndex = 178;
			this.chkErhoeht.Text = "Kaution wurde erhöht";
			this.chkErhoeht.UseVisualStyleBackColor = true;
			// 
			// txtBetragMonat
			// 
			this.txtBetragMonat.EvaluationType = null;
			this.txtBetragMonat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBetragMonat.Location = new System.Drawing.Point(326, 16);
			this.txtBetragMonat.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtBetragMonat.MaxLength = 30;
			this.txtBetragMonat.Name = "txtBetragMonat";
			this.txtBetragMonat.Required = false;
			this.txtBetragMonat.SetToolTip = "";
			this.txtBetragMonat.Size = new System.Drawing.Size(62, 21);
			this.txtBetragMonat.TabIndex = 177;
			// 
			// btnFreiwilligDatum
			// 
			this.btnFreiwilligDatum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFreiwilligDatum.Location = new System.Drawing.Point(416, 46);
			this.btnFreiwilligDatum.Name = "btnFreiwilligDatum";
			this.btnFreiwilligDatum.Size = new System.Drawing.Size(24, 23);
			this.btnFreiwilligDatum.TabIndex = 176;
			this.btnFreiwilligDatum.Text = "...";
			this.btnFreiwilligDatum.UseVisualStyleBackColor = true;
			this.btnFreiwilligDatum.Click += new System.EventHandler(this.btnDate_Freiwillig);
			// 
			// btnDatum
			// 
			this.btnDatum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDatum.Location = new System.Drawing.Point(184, 46);
			this.btnDatum.Name = "btnDatum";
			this.btnDatum.Size = new System.Drawing.Size(24, 23);
			this.btnDatum.TabIndex = 175;
			this.btnDatum.Text = "...";
			this.btnDatum.UseVisualStyleBackColor = true;
			this.btnDatum.Click += new System.EventHandler(this.btnDate_Datum);
			// 
			// txtFreiwilligDatum
			// 
			this.txtFreiwilligDatum.EvaluationType = null;
			this.txtFreiwilligDatum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtFreiwilligDatum.Location = new System.Drawing.Point(326, 47);
			this.txtFreiwilligDatum.MaxLength = 40;
			this.txtFreiwilligDatum.Name = "txtFreiwilligDatum";
			this.txtFreiwilligDatum.Required = false;
			this.txtFreiwilligDatum.SetToolTip = "";
			this.txtFreiwilligDatum.Size = new System.Drawing.Size(84, 21);
			this.txtFreiwilligDatum.TabIndex = 172;
			// 
			// lblFreiwilligDatum
			// 
			this.lblFreiwilligDatum.AutoSize = true;
			this.lblFreiwilligDatum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFreiwilligDatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblFreiwilligDatum.Location = new System.Drawing.Point(230, 52);
			this.lblFreiwilligDatum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblFreiwilligDatum.Name = "lblFreiwilligDatum";
			this.lblFreiwilligDatum.Size = new System.Drawing.Size(89, 14);
			this.lblFreiwilligDatum.TabIndex = 174;
			this.lblFreiwilligDatum.Text = "Freiwillig bis:";
			// 
			// lblBetragMonat
			// 
			this.lblBetragMonat.AutoSize = true;
			this.lblBetragMonat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBetragMonat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBetragMonat.Location = new System.Drawing.Point(271, 24);
			this.lblBetragMonat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblBetragMonat.Name = "lblBetragMonat";
			this.lblBetragMonat.Size = new System.Drawing.Size(45, 14);
			this.lblBetragMonat.TabIndex = 173;
			this.lblBetragMonat.Text = "Monat:";
			// 
			// txtBemerkung
			// 
			this.txtBemerkung.EvaluationType = null;
			this.txtBemerkung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.txtBemerkung.Location = new System.Drawing.Point(102, 92);
			this.txtBemerkung.Multiline = true;
			this.txtBemerkung.Name = "txtBemerkung";
			this.txtBemerkung.Required = false;
			this.txtBemerkung.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.txtBemerkung.SetToolTip = "";
			this.txtBemerkung.Size = new System.Drawing.Size(505, 60);
			this.txtBemerkung.TabIndex = 169;
			// 
			// lblBemerkung
			// 
			this.lblBemerkung.AutoSize = true;
			this.lblBemerkung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBemerkung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBemerkung.Location = new System.Drawing.Point(28, 92);
			this.lblBemerkung.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblBemerkung.Name = "lblBemerkung";
			this.lblBemerkung.Size = new System.Drawing.Size(75, 14);
			this.lblBemerkung.TabIndex = 170;
			this.lblBemerkung.Text = "Bemerkung:";
			// 
			// txtStatusDatum
			// 
			this.txtStatusDatum.Enabled = false;
			this.txtStatusDatum.EvaluationType = null;
			this.txtStatusDatum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtStatusDatum.Location = new System.Drawing.Point(530, 48);
			this.txtStatusDatum.MaxLength = 40;
			this.txtStatusDatum.Name = "txtStatusDatum";
			this.txtStatusDatum.Required = false;
			this.txtStatusDatum.SetToolTip = "";
			this.txtStatusDatum.Size = new System.Drawing.Size(84, 21);
			this.txtStatusDatum.TabIndex = 154;
			// 
			// lblStatusDatum
			// 
			this.lblStatusDatum.AutoSize = true;
			this.lblStatusDatum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatusDatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatusDatum.Location = new System.Drawing.Point(452, 52);
			this.lblStatusDatum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblStatusDatum.Name = "lblStatusDatum";
			this.lblStatusDatum.Size = new System.Drawing.Size(80, 14);
			this.lblStatusDatum.TabIndex = 156;
			this.lblStatusDatum.Text = "Statusdatum:";
			// 
			// txtDatum
			// 
			this.txtDatum.EvaluationType = null;
			this.txtDatum.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDatum.Location = new System.Drawing.Point(109, 48);
			this.txtDatum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtDatum.MaxLength = 30;
			this.txtDatum.Name = "txtDatum";
			this.txtDatum.Required = false;
			this.txtDatum.SetToolTip = "";
			this.txtDatum.Size = new System.Drawing.Size(69, 21);
			this.txtDatum.TabIndex = 2;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblStatus.Location = new System.Drawing.Point(475, 25);
			this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(42, 14);
			this.lblStatus.TabIndex = 155;
			this.lblStatus.Text = "Status:";
			// 
			// lblKaution
			// 
			this.lblKaution.AutoSize = true;
			this.lblKaution.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblKaution.Location = new System.Drawing.Point(139, -27);
			this.lblKaution.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblKaution.Name = "lblKaution";
			this.lblKaution.Size = new System.Drawing.Size(58, 13);
			this.lblKaution.TabIndex = 61;
			this.lblKaution.Text = "Kaution";
			// 
			// lblDatum
			// 
			this.lblDatum.AutoSize = true;
			this.lblDatum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDatum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDatum.Location = new System.Drawing.Point(6, 48);
			this.lblDatum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Size = new System.Drawing.Size(100, 14);
			this.lblDatum.TabIndex = 62;
			this.lblDatum.Text = "Datum Kaution:";
			// 
			// cboStatus
			// 
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.Enabled = false;
			this.cboStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboStatus.FormattingEnabled = true;
			this.cboStatus.Location = new System.Drawing.Point(530, 21);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Required = false;
			this.cboStatus.Size = new System.Drawing.Size(84, 22);
			this.cboStatus.TabIndex = 153;
			this.cboStatus.Leave += new System.EventHandler(this.txtCboStatus_TextChanged);
			// 
			// lblBetrag
			// 
			this.lblBetrag.AutoSize = true;
			this.lblBetrag.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBetrag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBetrag.Location = new System.Drawing.Point(57, 24);
			this.lblBetrag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblBetrag.Name = "lblBetrag";
			this.lblBetrag.Size = new System.Drawing.Size(46, 14);
			this.lblBetrag.TabIndex = 70;
			this.lblBetrag.Text = "Betrag:";
			// 
			// txtBetrag
			// 
			this.txtBetrag.EvaluationType = null;
			this.txtBetrag.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBetrag.Location = new System.Drawing.Point(109, 20);
			this.txtBetrag.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtBetrag.MaxLength = 30;
			this.txtBetrag.Name = "txtBetrag";
			this.txtBetrag.Required = false;
			this.txtBetrag.SetToolTip = "";
			this.txtBetrag.Size = new System.Drawing.Size(62, 21);
			this.txtBetrag.TabIndex = 1;
			// 
			// btnBearbeiten
			// 
			this.btnBearbeiten.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnBearbeiten.Location = new System.Drawing.Point(464, 210);
			this.btnBearbeiten.Name = "btnBearbeiten";
			this.btnBearbeiten.Size = new System.Drawing.Size(84, 24);
			this.btnBearbeiten.TabIndex = 165;
			this.btnBearbeiten.Text = "Bearbeiten";
			this.btnBearbeiten.UseVisualStyleBackColor = true;
			this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
			// 
			// lblOffenTitel
			// 
			this.lblOffenTitel.AutoSize = true;
			this.lblOffenTitel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOffenTitel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblOffenTitel.Location = new System.Drawing.Point(12, 199);
			this.lblOffenTitel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblOffenTitel.Name = "lblOffenTitel";
			this.lblOffenTitel.Size = new System.Drawing.Size(139, 14);
			this.lblOffenTitel.TabIndex = 166;
			this.lblOffenTitel.Text = "Offene Kautionen:";
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(459, 430);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(86, 24);
			this.btnSave.TabIndex = 160;
			this.btnSave.Text = "Speichern";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Visible = false;
			this.btnSave.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnNew
			// 
			this.btnNew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNew.Location = new System.Drawing.Point(361, 210);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(97, 24);
			this.btnNew.TabIndex = 164;
			this.btnNew.Text = "Neu";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// lblOffen
			// 
			this.lblOffen.AutoSize = true;
			this.lblOffen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOffen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblOffen.Location = new System.Drawing.Point(158, 199);
			this.lblOffen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblOffen.Name = "lblOffen";
			this.lblOffen.Size = new System.Drawing.Size(19, 14);
			this.lblOffen.TabIndex = 167;
			this.lblOffen.Text = "0";
			// 
			// btnRueckbuchung
			// 
			this.btnRueckbuchung.Enabled = false;
			this.btnRueckbuchung.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRueckbuchung.Location = new System.Drawing.Point(361, 240);
			this.btnRueckbuchung.Name = "btnRueckbuchung";
			this.btnRueckbuchung.Size = new System.Drawing.Size(105, 24);
			this.btnRueckbuchung.TabIndex = 168;
			this.btnRueckbuchung.Text = "Rückbuchung";
			this.btnRueckbuchung.UseVisualStyleBackColor = true;
			this.btnRueckbuchung.Visible = false;
			this.btnRueckbuchung.Click += new System.EventHandler(this.btnRueckbuchung_Click);
			// 
			// btnAusbuchen
			// 
			this.btnAusbuchen.Enabled = false;
			this.btnAusbuchen.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAusbuchen.Location = new System.Drawing.Point(472, 240);
			this.btnAusbuchen.Name = "btnAusbuchen";
			this.btnAusbuchen.Size = new System.Drawing.Size(124, 24);
			this.btnAusbuchen.TabIndex = 169;
			this.btnAusbuchen.Text = "Ausbuchen";
			this.btnAusbuchen.UseVisualStyleBackColor = true;
			this.btnAusbuchen.Visible = false;
			this.btnAusbuchen.Click += new System.EventHandler(this.btnAusbuchen_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClose.Location = new System.Drawing.Point(556, 430);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(86, 24);
			this.btnClose.TabIndex = 161;
			this.btnClose.Text = "Schließen";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// grpListe
			// 
			this.grpListe.Controls.Add(this.rgvMain);
			this.grpListe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpListe.Location = new System.Drawing.Point(12, 4);
			this.grpListe.Name = "grpListe";
			this.grpListe.Size = new System.Drawing.Size(630, 188);
			this.grpListe.TabIndex = 163;
			this.grpListe.TabStop = false;
			this.grpListe.Text = "Kautionen";
			// 
			// rgvMain
			// 
			this.rgvMain.AutoLayout = false;
			this.rgvMain.IDColumnName = null;
			this.rgvMain.Location = new System.Drawing.Point(6, 19);
			this.rgvMain.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
			this.rgvMain.MasterTemplate.AllowAddNewRow = false;
			this.rgvMain.MasterTemplate.AllowDeleteRow = false;
			this.rgvMain.MasterTemplate.AllowEditRow = false;
			this.rgvMain.MasterTemplate.AllowRowResize = false;
			this.rgvMain.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
			this.rgvMain.MasterTemplate.EnableFiltering = true;
			this.rgvMain.MasterTemplate.EnableGrouping = false;
			this.rgvMain.MasterTemplate.MultiSelect = true;
			this.rgvMain.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.rgvMain.Name = "rgvMain";
			this.rgvMain.ShowAssignedColumnsOnly = false;
			this.rgvMain.Size = new System.Drawing.Size(618, 163);
			this.rgvMain.TabIndex = 0;
			this.rgvMain.TitleText = "Kautionen";
			this.rgvMain.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rgvMain_CellDoubleClick);
			// 
			// btnDelete
			// 
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDelete.Location = new System.Drawing.Point(554, 210);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(82, 24);
			this.btnDelete.TabIndex = 171;
			this.btnDelete.Text = "Löschen";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// lblErledigtTitel
			// 
			this.lblErledigtTitel.AutoSize = true;
			this.lblErledigtTitel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblErledigtTitel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblErledigtTitel.Location = new System.Drawing.Point(12, 220);
			this.lblErledigtTitel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblErledigtTitel.Name = "lblErledigtTitel";
			this.lblErledigtTitel.Size = new System.Drawing.Size(166, 14);
			this.lblErledigtTitel.TabIndex = 173;
			this.lblErledigtTitel.Text = "Erledigte Kautionen:";
			// 
			// lblErledigt
			// 
			this.lblErledigt.AutoSize = true;
			this.lblErledigt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblErledigt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblErledigt.Location = new System.Drawing.Point(190, 220);
			this.lblErledigt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblErledigt.Name = "lblErledigt";
			this.lblErledigt.Size = new System.Drawing.Size(19, 14);
			this.lblErledigt.TabIndex = 174;
			this.lblErledigt.Text = "0";
			// 
			// lblGestelltTitel
			// 
			this.lblGestelltTitel.AutoSize = true;
			this.lblGestelltTitel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGestelltTitel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblGestelltTitel.Location = new System.Drawing.Point(12, 241);
			this.lblGestelltTitel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblGestelltTitel.Name = "lblGestelltTitel";
			this.lblGestelltTitel.Size = new System.Drawing.Size(192, 14);
			this.lblGestelltTitel.TabIndex = 175;
			this.lblGestelltTitel.Text = "Gestellte Kautionen:";
			// 
			// lblGestellt
			// 
			this.lblGestellt.AutoSize = true;
			this.lblGestellt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGestellt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblGestellt.Location = new System.Drawing.Point(207, 241);
			this.lblGestellt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblGestellt.Name = "lblGestellt";
			this.lblGestellt.Size = new System.Drawing.Size(19, 14);
			this.lblGestellt.TabIndex = 176;
			this.lblGestellt.Text = "0";
			// 
			// btnKautionsprozess
			// 
			this.btnKautionsprozess.Location = new System.Drawing.Point(11, 425);
			this.btnKautionsprozess.Name = "btnKautionsprozess";
			this.btnKautionsprozess.Size = new System.Drawing.Size(147, 29);
			this.btnKautionsprozess.TabIndex = 177;
			this.btnKautionsprozess.Text = "Kautionsprozess";
			this.btnKautionsprozess.Click += new System.EventHandler(this.KauConfig);
			// 
			// frmKaution
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(654, 463);
			this.ControlBox = false;
			this.Controls.Add(this.btnKautionsprozess);
			this.Controls.Add(this.lblGestelltTitel);
			this.Controls.Add(this.lblGestellt);
			this.Controls.Add(this.lblErledigtTitel);
			this.Controls.Add(this.lblErledigt);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.grpPanel);
			this.Controls.Add(this.btnBearbeiten);
			this.Controls.Add(this.lblOffenTitel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.lblOffen);
			this.Controls.Add(this.btnRueckbuchung);
			this.Controls.Add(this.btnAusbuchen);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grpListe);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmKaution";
			this.Text = "Kaution";
			this.Load += new System.EventHandler(this.frmKaution_Load);
			this.grpPanel.ResumeLayout(false);
			this.grpPanel.PerformLayout();
			this.grpListe.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rgvMain.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnKautionsprozess)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
