/*
 * Shows the current user's quarters in the upper grid and the credit notes (tblLDGutschrift) of a
 * chosen quarter in the lower grid. From there the user can print a credit note, save one text for
 * all notes of the quarter, or open the document form. InitForm must run before the form is shown,
 * because the Load handler already filters by strUser. Handlers that need a quarter first call
 * getAktuell, which refreshes the shared aktuellRow from the upper grid's current row; the other
 * methods then read that row's ID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Manager;
using Holders = Verwaltung;
using Microsoft.Extensions.Logging;
using Telerik.WinControls.UI;

namespace Verwaltung
{
	public class frmLDGutschriftListe : System.Windows.Forms.Form
	{

		#region  Fields 

		/// <summary>
		/// Settings path plus file name, built once in the constructor and only passed on to
		/// frmVPDokumente.InitForm.
		/// </summary>
		private readonly string strMDB;
		//Interne Variable
		private frmUserListe frmUserListe;
		/// <summary>
		/// Set by InitForm; filters the quarter and text queries, is written to GeaendertVon, and
		/// the value "Admin" blocks both document buttons.
		/// </summary>
		string strUser;

		//der aktuelle Name bzw. ID ist nur aktuell und wird erst bei Auswahl aktuell
        private GridViewRowInfo aktuellRow;

        //interne Variable
        private static readonly Microsoft.Extensions.Logging.ILogger _logger;
        /// <summary>
        /// Runs once per type, so every instance of this form shares the one logger.
        /// </summary>
        static frmLDGutschriftListe()
        {
            _logger = Microsoft.Extensions.Logging.LoggerFactoryExtensions.CreateLogger<frmLDGutschriftListe>(lanneno.ServiceFactory.LoggerFactory);
        }
        //Ende interne Variable

		#endregion

                #region  Constructors

		public frmLDGutschriftListe()
		{
			strMDB = Verwaltung.Properties.Settings.Default.MDBPfad + Verwaltung.Properties.Settings.Default.MDB;
			InitializeComponent();
		}
        #endregion


        #region  Methods

        /// <summary>
        /// Only stores both values; nothing is queried here, so the grids fill later in the Load
        /// handler.
        /// </summary>
        public void InitForm(ref frmUserListe pobjForm, string pstrUser)
		{
			frmUserListe = pobjForm;
			strUser = pstrUser;
		}

		private void btnSchliessen_Click(object sender, System.EventArgs e)
		{
            //schliesst Formular
            Close();
		}
		/// <summary>
		/// Prints the note selected in the lower grid, although getAktuell only checks that the
		/// upper grid has a row.
		/// </summary>
		private void btnDrucken_Click(object sender, System.EventArgs e)
		{
            Verwaltung.SqlFunktionen mf = new Verwaltung.SqlFunktionen();
			string  strSQL = "";
            string strPfad;
            Holders.DokumentErsteller lp;
            //Ergebnisse aus SQL
            DataTable table;

			//falsche Eingabe abfangen
			if (getAktuell() == false)
			{
				return;
			}

            try
            {
                //Button deaktivieren
                btnDrucken.Enabled = false;

                //SQL generieren
                //die im zweiten Grid gewählte Gutschrift, nicht das Quartal
                strSQL = "SELECT * FROM tblLDGutschrift WHERE ID = " + dgvArbeitgeber.CurrentRow?.Cells["ID"].Value?.ToString();

                //Daten aus SQL abrufen
                table = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);

                //Word Serienbrieferzeugung
                lp = new Holders.DokumentErsteller();
                // The two template calls pass the same row data and differ only in the target
                // folder: first LDGSpeicherOrt, then LDGDruckOrt.
                strPfad = Verwaltung.Properties.Settings.Default.Dokumente
                    + Verwaltung.SitzungsWerte.DokumentenordnerSchutz() + @"\Rückvergütung\LD\LDGSpeicherOrt";
                // Rows[0] throws when the ID matched nothing; the catch logs it and turns the
                // button back on.
                lp.LDGutschriftVorlage(strPfad,
                    mf.ToStr(table.Rows[0]["LD_ID"]), strUser,
                    mf.ToStr(table.Rows[0]["ID"]), mf.ToStr(table.Rows[0]["Nachweise_ID"]),
                    mf.ToStr(table.Rows[0]["Mitarbeiter_ID"]), false);

                strPfad = Verwaltung.Properties.Settings.Default.Dokumente
                    + Verwaltung.SitzungsWerte.DokumentenordnerSchutz() + @"\Rückvergütung\LD\LDGDruckOrt";
                lp.LDGutschriftVorlage(strPfad,
                    mf.ToStr(table.Rows[0]["LD_ID"]), strUser,
                    mf.ToStr(table.Rows[0]["ID"]), mf.ToStr(table.Rows[0]["Nachweise_ID"]),
                    mf.ToStr(table.Rows[0]["Mitarbeiter_ID"]), false);

                //Button aktivieren
                btnDrucken.Enabled = true;
            }
            //fehlerabfangen
            catch (System.Exception excep)
            {
                _logger.LogError(excep, "{Ort}: {Fehler}", "frmLDGutschriftListe.btnDrucken_Click", excep.Message);
                btnDrucken.Enabled = true;
            }
		}

        /// <summary>
        /// Opens the document form for the selected quarter's ID.
        /// </summary>
        private void btnNachweisOeffnen_Click(object sender, System.EventArgs e)
		{

            //falsche Eingabe abfangen
            if (getAktuell() == false)
            {
                return;
            }

            //falscher Aufrufer
            Form frm;
			// "Admin" is refused before any form is opened.
			if (strUser == "Admin")
			{
				lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("fehlender User. Dokumente kann nur durch Mitarbeiter geöffnet werden!");
				return;
			}

            //bestehendes Fenster
            if ((frm = MdiManager.IsFormAlreadyOpen(typeof(frmVPDokumente)) as frmVPDokumente) == null)
            {
                //Neues Form wenn kein vorhandenes gibt
                frm = new frmVPDokumente() { MdiParent = this.MdiParent };
                //öffnet neues Form wenn kein vorhandenes gibt
                (frm as frmVPDokumente).InitForm(strMDB, strUser, "Rückvergütung-LD",aktuellRow.Cells["ID"].Value.ToString());
                frm.Show();
            }
            else
            {
                //wenn vorhandenes Form gibt, diese verwenden 
                frm.Select();

            }
        }

        /// <summary>
        /// Same flow as btnNachweisOeffnen_Click, but it needs no selected row and passes "Admin"
        /// instead of a quarter ID.
        /// </summary>
        private void btnDokumenteOffnen_Click(object sender, System.EventArgs e)
        {
            //falscher Aufrufer
            Form frm;
            if (strUser == "Admin")
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("fehlender User. Dokumente kann nur durch Mitarbeiter geöffnet werden!");
                return;
            }

            //bestehendes Fenster
            if ((frm = MdiManager.IsFormAlreadyOpen(typeof(frmVPDokumente)) as frmVPDokumente) == null)
            {
                //Neues Form wenn kein vorhandenes gibt
                frm = new frmVPDokumente() { MdiParent = this.MdiParent };
                //öffnet neues Form wenn kein vorhandenes gibt
                (frm as frmVPDokumente).InitForm(strMDB, strUser, "Rückvergütung-LD", "Admin");
                frm.Show();
            }
            else
            {
                //wenn vorhandenes Form gibt, diese verwenden 
                frm.Select();
            }
        }

        /// <summary>
        /// Fills the lower grid; until this button is clicked it stays empty.
        /// </summary>
        private void btnDokumente_Click(object sender, System.EventArgs e)
        {
            LoadGutschriften();
        }

        /// <summary>
        /// Writes the text box into LDG_GAText of every credit note whose LDQuartalID is the
        /// selected quarter, so all notes of that quarter get the same text.
        /// </summary>
        private void btnSpeichern_Click(object sender, System.EventArgs e)
        {
            string  strSQL ="";

            Verwaltung.SqlFunktionen mf = new Verwaltung.SqlFunktionen();
            //Damit nix schief geht :-)
            strSQL = "";
				
			//falsche Eingabe abfangen
			if (getAktuell() == false)
			{
				return;
			}
				
			//versuche, der Rest der Routine auszuführen
            try
            {
                //Button deaktivieren
                btnSpeichern.Enabled = false;
								
				//SQL-BEfehl zusammen bauen
                strSQL = "UPDATE tblLDGutschrift SET LDG_GAText = '" + mf.EscapeSqlText(LDGText.Text) + "',GeaendertVon = '" + SqlText(strUser) + "'" +
                    " WHERE LDQuartalID = " + aktuellRow.Cells["ID"].Value?.ToString();
				
                //der eigentliche SQL-Befehl
                mf.ExecuteSQL(strSQL);

				//Button aktivieren
                btnSpeichern.Enabled = true;
			//fehlerabfangen
			}
            catch (System.Exception excep)
            {
                _logger.LogError(excep, "{Ort}: {Fehler}", "frmLDGutschriftListe.btnSpeichern_Click", excep.Message);
                btnSpeichern.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the user's stored text from tbl_RVND_LDGAText and then the quarter list.
        /// </summary>
        private void frmPflegegeldLeistungen_Load(object sender, System.EventArgs e)
		{
            string  strSQL;
            Verwaltung.SqlFunktionen mf = new Verwaltung.SqlFunktionen();
            //neue Datatable
            DataTable dtGroup;

			//SQL Mitarbeiter
            strSQL = "SELECT Text FROM tbl_RVND_LDGAText WHERE RVND_ID='" + SqlText(strUser) + "'";
				
			//SQL ausführen
            dtGroup = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);

            // Only the first row is used; with no row the text box keeps its designer value.
            if (dtGroup.Rows.Count > 0)
            {
                LDGText.Text = mf.ToStr(dtGroup.Rows[0]["Text"]);
            }

            //zum Schluss die Nachweiseliste ausgeben
            LoadListe();
		}

		/// <summary>
		/// Binds ID and Title of the user's quarters, highest ID first, to the upper grid.
		/// </summary>
		private void LoadListe()
		{
			string  strSQL;
            Verwaltung.SqlFunktionen mf = new Verwaltung.SqlFunktionen();
            DataTable dtQuartal;

			//SQL Mitarbeiter
            strSQL = "SELECT ID,Title FROM tblLDQuartal WHERE RVND_ID='" + SqlText(strUser) + "' ORDER BY ID DESC";
				
			//SQL ausführen
			dtQuartal = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);

            //schreibe die Daten in das Grid
            dgvRVHVersand.DataSource = dtQuartal;
		}


        /// <summary>
        /// Reads the credit notes for the quarter from getAktuell and binds them to the lower grid,
        /// replacing what it showed before.
        /// </summary>
        private void LoadGutschriften()
        {
            string strSQL;
            Verwaltung.SqlFunktionen mf = new Verwaltung.SqlFunktionen();
            DataTable dtMitarbeiter;

            //falsche Eingabe abfangen
            if (getAktuell() == false)
            {
                return;
            }

            //SQL Mitarbeiter
            strSQL = "SELECT Sender_ID, LDMA_Name, LDMA_Vorname, ID, lDID , LDCount FROM tblLDGutschrift " + 
               "WHERE LDQuartalID = " + aktuellRow.Cells["ID"].Value?.ToString();

            //SQL ausführen
            dtMitarbeiter = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
            dgvArbeitgeber.DataSource = dtMitarbeiter;
        }

        /// <summary>
        /// Besides returning the check result, it sets aktuellRow, which the caller reads right
        /// after; with no current row it shows a message and returns false.
        /// </summary>
        private bool getAktuell()
        {
            aktuellRow = dgvRVHVersand.CurrentRow;

            if (aktuellRow == null)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("falsche Eingabe..");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null and joins into the SQL as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        #endregion

        #region "Windows Form Designer generated code "
        //Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal are the components in the container released; the base
            // class then handles the controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids are read-only (no add, edit or delete) and allow filtering; the Load handler
        /// is hooked up at the end.
        /// </summary>
        private void InitializeComponent()
        {

            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            components = new System.ComponentModel.Container();

            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvRVHVersand = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.btnDrucken = new System.Windows.Forms.Button();
            this.btnDokumente = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.grpArbeitgeber = new System.Windows.Forms.GroupBox();
            this.dgvArbeitgeber = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.btnDokumenteOffnen = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.LDGText = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.btnNachweisOeffnen = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRVHVersand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRVHVersand.MasterTemplate)).BeginInit();
            this.grpArbeitgeber.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArbeitgeber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArbeitgeber.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvRVHVersand);
            this.groupBox2.Controls.Add(this.btnDrucken);
            this.groupBox2.Controls.Add(this.btnDokumente);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.groupBox2.Location = new System.Drawing.Point(12, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(703, 194);
            this.groupBox2.TabIndex = 154;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Quartal";

            // 
            // dgvRVHVersand
            // 
            this.dgvRVHVersand.AutoLayout = false;
            this.dgvRVHVersand.IDColumnName = null;
            this.dgvRVHVersand.Location = new System.Drawing.Point(6, 19);
            this.dgvRVHVersand.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvRVHVersand.MasterTemplate.AllowAddNewRow = false;
            this.dgvRVHVersand.MasterTemplate.AllowDeleteRow = false;
            this.dgvRVHVersand.MasterTemplate.AllowEditRow = false;
            this.dgvRVHVersand.MasterTemplate.AllowRowResize = false;
            this.dgvRVHVersand.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.dgvRVHVersand.MasterTemplate.EnableFiltering = true;
            this.dgvRVHVersand.MasterTemplate.EnableGrouping = false;
            this.dgvRVHVersand.MasterTemplate.MultiSelect = true;
            this.dgvRVHVersand.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvRVHVersand.Name = "dgvRVHVersand";
            this.dgvRVHVersand.ShowAssignedColumnsOnly = false;
            this.dgvRVHVersand.Size = new System.Drawing.Size(691, 139);
            this.dgvRVHVersand.TabIndex = 2;
            this.dgvRVHVersand.TitleText = "";
            // 
            // btnDrucken
            // 
            this.btnDrucken.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDrucken.Location = new System.Drawing.Point(616, 164);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Size = new System.Drawing.Size(81, 24);
            this.btnDrucken.TabIndex = 1;
            this.btnDrucken.Text = "Drucken T1";
            this.btnDrucken.UseVisualStyleBackColor = true;
            this.btnDrucken.Click += new System.EventHandler(this.btnDrucken_Click);
            // 
            // btnDokumente
            // 
            this.btnDokumente.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDokumente.Location = new System.Drawing.Point(6, 164);
            this.btnDokumente.Name = "btnDokumente";
            this.btnDokumente.Size = new System.Drawing.Size(81, 24);
            this.btnDokumente.TabIndex = 0;
            this.btnDokumente.Text = "Dokumente";
            this.btnDokumente.UseVisualStyleBackColor = true;
            this.btnDokumente.Click += new System.EventHandler(this.btnDokumente_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSchliessen.Location = new System.Drawing.Point(420, 451);
            this.btnSchliessen.Name = "btnDeleteRechnungen";
            this.btnSchliessen.Size = new System.Drawing.Size(280, 24);
            this.btnSchliessen.TabIndex = 157;
            this.btnSchliessen.Text = "Rechnung Löschen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // grpArbeitgeber
            // 
            this.grpArbeitgeber.Controls.Add(this.dgvArbeitgeber);
            this.grpArbeitgeber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpArbeitgeber.Location = new System.Drawing.Point(12, 207);
            this.grpArbeitgeber.Name = "grpArbeitgeber";
            this.grpArbeitgeber.Size = new System.Drawing.Size(703, 236);
            this.grpArbeitgeber.TabIndex = 155;
            this.grpArbeitgeber.TabStop = false;
            this.grpArbeitgeber.Text = "Arbeitgeber";
            // 
            // dgvArbeitgeber
            // 
            this.dgvArbeitgeber.AutoLayout = false;
            this.dgvArbeitgeber.IDColumnName = null;
            this.dgvArbeitgeber.Location = new System.Drawing.Point(6, 19);
            this.dgvArbeitgeber.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvArbeitgeber.MasterTemplate.AllowAddNewRow = false;
            this.dgvArbeitgeber.MasterTemplate.AllowDeleteRow = false;
            this.dgvArbeitgeber.MasterTemplate.AllowEditRow = false;
            this.dgvArbeitgeber.MasterTemplate.AllowRowResize = false;
            this.dgvArbeitgeber.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.dgvArbeitgeber.MasterTemplate.EnableFiltering = true;
            this.dgvArbeitgeber.MasterTemplate.EnableGrouping = false;
            this.dgvArbeitgeber.MasterTemplate.MultiSelect = true;
            this.dgvArbeitgeber.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvArbeitgeber.Name = "dgvArbeitgeber";
            this.dgvArbeitgeber.ShowAssignedColumnsOnly = false;
            this.dgvArbeitgeber.Size = new System.Drawing.Size(691, 211);
            this.dgvArbeitgeber.TabIndex = 0;
            this.dgvArbeitgeber.TitleText = "";
            // 
            // btnDokumenteOffnen
            // 
            this.btnDokumenteOffnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDokumenteOffnen.Location = new System.Drawing.Point(12, 451);
            this.btnDokumenteOffnen.Name = "btnDokumenteOffnen";
            this.btnDokumenteOffnen.Size = new System.Drawing.Size(225, 23);
            this.btnDokumenteOffnen.TabIndex = 156;
            this.btnDokumenteOffnen.Text = "Löschen Erstattung und Blockieren am ITDM";
            this.btnDokumenteOffnen.UseVisualStyleBackColor = true;
            this.btnDokumenteOffnen.Click += new System.EventHandler(this.btnDokumenteOffnen_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnSpeichern.Location = new System.Drawing.Point(907, 451);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new System.Drawing.Size(86, 24);
            this.btnSpeichern.TabIndex = 202;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Label5.Location = new System.Drawing.Point(721, 7);
            this.Label5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(75, 14);
            this.Label5.TabIndex = 201;
            this.Label5.Text = "Leistungsdaten";
            // 
            // LDGText
            // 
            this.LDGText.EvaluationType = null;
            this.LDGText.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.LDGText.Location = new System.Drawing.Point(721, 23);
            this.LDGText.Multiline = true;
            this.LDGText.Name = "LDGText";
            this.LDGText.Required = false;
            this.LDGText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.LDGText.SetToolTip = "";
            this.LDGText.Size = new System.Drawing.Size(272, 420);
            this.LDGText.TabIndex = 200;
            // 
            // btnNachweisOeffnen
            // 
            this.btnNachweisOeffnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnNachweisOeffnen.Location = new System.Drawing.Point(243, 451);
            this.btnNachweisOeffnen.Name = "btnNachweisOeffnen";
            this.btnNachweisOeffnen.Size = new System.Drawing.Size(171, 24);
            this.btnNachweisOeffnen.TabIndex = 203;
            this.btnNachweisOeffnen.Text = "Nachweis(e) Öffnen T3";
            this.btnNachweisOeffnen.UseVisualStyleBackColor = true;
            this.btnNachweisOeffnen.Click += new System.EventHandler(this.btnNachweisOeffnen_Click);
            // 
            // frmRGAZVList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 493);
            this.ControlBox = false;
            this.Controls.Add(this.btnNachweisOeffnen);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.LDGText);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.grpArbeitgeber);
            this.Controls.Add(this.btnDokumenteOffnen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRGAZVList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.frmPflegegeldLeistungen_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRVHVersand.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRVHVersand)).EndInit();
            this.grpArbeitgeber.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvArbeitgeber.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvArbeitgeber)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds both grids, which are created with this container, so Dispose releases them
        /// through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnDrucken;
        private System.Windows.Forms.Button btnDokumente;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.GroupBox grpArbeitgeber;
        private System.Windows.Forms.Button btnDokumenteOffnen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Label Label5;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox LDGText;
        private System.Windows.Forms.Button btnNachweisOeffnen;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgvRVHVersand;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgvArbeitgeber;

        #endregion  
    }
}
