/*
 * A Windows Forms window that lists the Rahmenvertraege rows for one contract ID, shows the
 * documents linked to the selected row, saves a credit note number for the contract, and opens a
 * document form for it. InitForm has to run before the form loads, because the Load handler calls
 * LoadListe, which filters on strIDRV. The ticket button and document loading both read the grid's
 * current row. Saving instead writes to the row identified by strIDRV.
 */
using lanneno;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.Manager;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using lanneno.Manager;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    public class frmRahmenvertragsGutschriften : Form
    {
        private frmRahmenvertragUserListe _frmRahmenvertraege;
        private string strIDRV;
        private string strUser;
        /// <summary>
        /// Holds the grid row that a handler last read; every handler reassigns it before use, so
        /// no value carries over between clicks.
        /// </summary>
        private GridViewRowInfo _selectedGridViewRowInfo;
        private static readonly ILogger _logger = ServiceFactory.LoggerFactory.CreateLogger<frmRahmenvertragsGutschriften>();

        private IContainer components;
        private GroupBox grpSuche;
        private Button btnSuchen;
        private LannenoTextBox txtWeitereAdresse;
        private Label lblWeitereAdresse;
        private LannenoTextBox txtRechnungsadresse;
        private Label lblRechnungsadresse;
        private Button btnTicket;
        private Button btnSpeichern;
        private Label lblGutschriftNummer;
        private LannenoTextBox txtGutschriftNummer;
        private Button btnAuswahl;
        private Button btnSchließen;
        private Button btnSignatur;
        private GroupBox grpDokumente;
        private GroupBox grpRahmenvertraege;
        private LannenoRadGridView gridRahmenvertraege;
        private LannenoRadGridView gridDokumente;


        public frmRahmenvertragsGutschriften()
        {
            InitializeComponent();
            // Until InitForm supplies an ID, "-1" keeps LoadListe's query well formed, and its
            // IDRV > 0 condition then returns no rows.
            strIDRV = "-1";
        }

        /// <summary>
        /// Only copies the caller's values into fields; pobjForm is passed by ref, but the method
        /// never reassigns it.
        /// </summary>
        public void InitForm(string pstrIDRV, string pstrUser, ref frmRahmenvertragUserListe pobjForm)
        {
            _frmRahmenvertraege = pobjForm;
            strIDRV = pstrIDRV;
            strUser = pstrUser;
        }

        private void btnSchließen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnTicket_Click(object sender, EventArgs e)
        {
            // An empty user name stops the ticket flow before any form is opened.
            if (strUser == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Please log in first");
                return;
            }
            _selectedGridViewRowInfo = this.gridRahmenvertraege.CurrentRow;
            // With no current row, nothing happens and no message is shown.
            if (_selectedGridViewRowInfo == null)
            {
                return;
            }
            // An already open instance is only brought to the front, and InitForm is not called
            // again. It therefore keeps the contract it was first opened with, even if another row
            // is now selected.
            frmVPDokumente oForm = (frmVPDokumente)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmVPDokumente));
            if (oForm == null)
            {
                oForm = new frmVPDokumente() { MdiParent = this.MdiParent };
                oForm.InitForm(strUser, "Rahmenvertrag", _selectedGridViewRowInfo.Cells["IDRV"].Value.ToString());
                oForm.Show();
                return;
            }
            oForm.Select();
        }

        private void btnSignatur_Click(object sender, EventArgs e)
        {
            LoadDocuments();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            var strSQL = "";
            SQLite objDB = new SQLite();
            strSQL = "";
            _selectedGridViewRowInfo = this.gridRahmenvertraege.CurrentRow;
            try
            {
                // The button stays disabled while the update runs and is re-enabled on both the
                // success path and the error path.
                this.btnSpeichern.Enabled = false;
                // The text goes through objDB.SQLedit before it is quoted into the statement. The
                // target row comes from strIDRV, not from the selected grid row.
                strSQL = "Update Rahmenvertraege set GutschriftNummer ='" + objDB.SQLedit(this.txtGutschriftNummer.Text) + "' where IDRV=" + strIDRV;
                objDB.ExecuteSQL(strSQL);
                this.btnSpeichern.Enabled = true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error when saving {Event} message: {Message}", "btnSpeichern_Click", ex.Message);
                MessageBoxLanneno.ShowExclamationMessage("The credit note number could not be saved");
                this.btnSpeichern.Enabled = true;

            }
        }

        private void frmRahmenvertragsGutschriften_Load(object sender, EventArgs e)
        {
            LoadListe();
        }

        private void btnSuchen_Click(object sender, EventArgs e)
        {
            LoadListe();
        }

        /// <summary>
        /// Each non-empty search box adds an ANDed LIKE condition with wildcards on both sides; for
        /// example, "Main" becomes like '%Main%'. Rows whose completion flag is '0' or whose status
        /// is ANGELEGT or KEIN INIT are excluded. Because the query also requires IDRV = strIDRV,
        /// only that one contract's rows can appear.
        /// </summary>
        private void LoadListe()
        {
            var strSQL = "";
            string strsuche = "";
            SQLite objDB = new SQLite();

            if (txtRechnungsadresse.Text.Trim() != "")
            {
                strsuche = " and Rahmenvertraege.Rechnungsadresse like '%" + objDB.SQLedit(txtRechnungsadresse.Text.Trim()) + "%'";
            }
            if (txtWeitereAdresse.Text.Trim() != "")
            {
                strsuche = strsuche + " and Rahmenvertraege.Rechnungsadresse2 like '%" + objDB.SQLedit(txtWeitereAdresse.Text.Trim()) + "%'";
            }
            strSQL = "Select IDRV,Bestellnummer,Rechnungsadresse,Rechnungsadresse2,GutschriftNummer FROM Rahmenvertraege " +
                                "Where RahmenvertraegeAbgeschlossen NOT LIKE '0' and RahmenvertraegeStatus NOT LIKE 'ANGELEGT' and RahmenvertraegeStatus NOT LIKE 'KEIN INIT' and Rahmenvertraege.IDRV > 0 and Rahmenvertraege.IDRV = " + strIDRV + " " + strsuche + " order by Rechnungsadresse";

            var objSQL = SqlAccessor.GetDataTable(strSQL);
            // The new table replaces the grid's previous data source entirely.
            this.gridRahmenvertraege.DataSource = objSQL;
        }

        private void LoadDocuments()
        {
            var strSQL = "";
            SQLite objDB = new SQLite();

            strSQL = "";
            _selectedGridViewRowInfo = this.gridRahmenvertraege.CurrentRow;
            if (_selectedGridViewRowInfo == null)
            {
                return;
            }
            // Selects documents flagged as RAHMENVERTRAG whose AUSLOESERID matches the IDRV of the
            // current contract row.
            strSQL = "select * from dokumente Where RAHMENVERTRAG = TRUE AND AUSLOESERID = " + _selectedGridViewRowInfo.Cells["IDRV"].Value?.ToString();
            var objSQL = SqlAccessor.GetDataTable(strSQL);
            this.gridDokumente.DataSource = objSQL;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. btnAuswahl is hidden and has no click handler, while btnSignatur,
        /// captioned "Dokumente", calls LoadDocuments. Both grids are read-only, with no adding,
        /// editing or deleting of rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            this.grpSuche = new GroupBox();
            this.btnSuchen = new Button();
            this.txtWeitereAdresse = new LannenoTextBox();
            this.lblWeitereAdresse = new Label();
            this.txtRechnungsadresse = new LannenoTextBox();
            this.lblRechnungsadresse = new Label();
            this.btnTicket = new Button();
            this.btnSpeichern = new Button();
            this.lblGutschriftNummer = new Label();
            this.txtGutschriftNummer = new LannenoTextBox();
            this.btnAuswahl = new Button();
            this.btnSchließen = new Button();
            this.btnSignatur = new Button();
            this.grpDokumente = new GroupBox();
            this.grpRahmenvertraege = new GroupBox();
            this.gridRahmenvertraege = new LannenoRadGridView(this.components);
            this.gridDokumente = new LannenoRadGridView(this.components);
            this.grpSuche.SuspendLayout();
            this.grpDokumente.SuspendLayout();
            this.grpRahmenvertraege.SuspendLayout();
            ((ISupportInitialize)this.gridRahmenvertraege).BeginInit();
            ((ISupportInitialize)this.gridRahmenvertraege.MasterTemplate).BeginInit();
            ((ISupportInitialize)this.gridDokumente).BeginInit();
            ((ISupportInitialize)this.gridDokumente.MasterTemplate).BeginInit();
            this.SuspendLayout();
            // 
            // grpSuche
            // 
            this.grpSuche.Controls.Add(this.btnSuchen);
            this.grpSuche.Controls.Add(this.txtWeitereAdresse);
            this.grpSuche.Controls.Add(this.lblWeitereAdresse);
            this.grpSuche.Controls.Add(this.txtRechnungsadresse);
            this.grpSuche.Controls.Add(this.lblRechnungsadresse);
            this.grpSuche.Location = new Point(9, 12);
            this.grpSuche.Name = "grpSuche";
            this.grpSuche.Size = new Size(744, 60);
            this.grpSuche.TabIndex = 211;
            this.grpSuche.TabStop = false;
            this.grpSuche.Text = "Suche";
            // 
            // btnSuchen
            // 
            this.btnSuchen.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSuchen.Location = new Point(626, 19);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new Size(107, 28);
            this.btnSuchen.TabIndex = 300;
            this.btnSuchen.Text = "Suchen";
            this.btnSuchen.UseVisualStyleBackColor = true;
            this.btnSuchen.Click += new EventHandler(this.btnSuchen_Click);
            // 
            // txtWeitereAdresse
            // 
            this.txtWeitereAdresse.EvaluationType = null;
            this.txtWeitereAdresse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtWeitereAdresse.Location = new Point(405, 23);
            this.txtWeitereAdresse.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtWeitereAdresse.MaxLength = 30;
            this.txtWeitereAdresse.Name = "txtWeitereAdresse";
            this.txtWeitereAdresse.Required = false;
            this.txtWeitereAdresse.SetToolTip = "";
            this.txtWeitereAdresse.Size = new Size(100, 20);
            this.txtWeitereAdresse.TabIndex = 300;
            // 
            // lblWeitereAdresse
            // 
            this.lblWeitereAdresse.AutoSize = true;
            this.lblWeitereAdresse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWeitereAdresse.ImeMode = ImeMode.NoControl;
            this.lblWeitereAdresse.Location = new Point(344, 26);
            this.lblWeitereAdresse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblWeitereAdresse.Name = "lblWeitereAdresse";
            this.lblWeitereAdresse.Size = new Size(55, 14);
            this.lblWeitereAdresse.TabIndex = 301;
            this.lblWeitereAdresse.Text = "Adresse 2:";
            // 
            // txtRechnungsadresse
            // 
            this.txtRechnungsadresse.EvaluationType = null;
            this.txtRechnungsadresse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtRechnungsadresse.Location = new Point(114, 23);
            this.txtRechnungsadresse.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtRechnungsadresse.MaxLength = 30;
            this.txtRechnungsadresse.Name = "txtRechnungsadresse";
            this.txtRechnungsadresse.Required = false;
            this.txtRechnungsadresse.SetToolTip = "";
            this.txtRechnungsadresse.Size = new Size(212, 20);
            this.txtRechnungsadresse.TabIndex = 298;
            // 
            // lblRechnungsadresse
            // 
            this.lblRechnungsadresse.AutoSize = true;
            this.lblRechnungsadresse.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblRechnungsadresse.ImeMode = ImeMode.NoControl;
            this.lblRechnungsadresse.Location = new Point(18, 26);
            this.lblRechnungsadresse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblRechnungsadresse.Name = "lblRechnungsadresse";
            this.lblRechnungsadresse.Size = new Size(90, 14);
            this.lblRechnungsadresse.TabIndex = 299;
            this.lblRechnungsadresse.Text = "Rechnungsadresse:";
            // 
            // btnTicket
            // 
            this.btnTicket.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTicket.Location = new Point(9, 635);
            this.btnTicket.Name = "btnTicket";
            this.btnTicket.Size = new Size(370, 28);
            this.btnTicket.TabIndex = 210;
            this.btnTicket.Text = "Ticket";
            this.btnTicket.UseVisualStyleBackColor = true;
            this.btnTicket.Click += new EventHandler(this.btnTicket_Click);
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSpeichern.Location = new Point(385, 635);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(370, 28);
            this.btnSpeichern.TabIndex = 208;
            this.btnSpeichern.Text = "Speichern";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            // 
            // lblGutschriftNummer
            // 
            this.lblGutschriftNummer.AutoSize = true;
            this.lblGutschriftNummer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblGutschriftNummer.ImeMode = ImeMode.NoControl;
            this.lblGutschriftNummer.Location = new Point(758, 77);
            this.lblGutschriftNummer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblGutschriftNummer.Name = "lblGutschriftNummer";
            this.lblGutschriftNummer.Size = new Size(75, 14);
            this.lblGutschriftNummer.TabIndex = 207;
            this.lblGutschriftNummer.Text = "Gutschrift:";
            // 
            // txtGutschriftNummer
            // 
            this.txtGutschriftNummer.EvaluationType = null;
            this.txtGutschriftNummer.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.txtGutschriftNummer.Location = new Point(761, 97);
            this.txtGutschriftNummer.Multiline = true;
            this.txtGutschriftNummer.Name = "txtGutschriftNummer";
            this.txtGutschriftNummer.Required = false;
            this.txtGutschriftNummer.ScrollBars = ScrollBars.Both;
            this.txtGutschriftNummer.SetToolTip = "";
            this.txtGutschriftNummer.Size = new Size(370, 526);
            this.txtGutschriftNummer.TabIndex = 206;
            // 
            // btnAuswahl
            // 
            this.btnAuswahl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAuswahl.Location = new Point(96, 269);
            this.btnAuswahl.Name = "btnAuswahl";
            this.btnAuswahl.Size = new Size(81, 24);
            this.btnAuswahl.TabIndex = 2;
            this.btnAuswahl.Text = "OK";
            this.btnAuswahl.UseVisualStyleBackColor = true;
            this.btnAuswahl.Visible = false;
            // 
            // btnSchließen
            // 
            this.btnSchließen.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSchließen.Location = new Point(761, 635);
            this.btnSchließen.Name = "btnSchließen";
            this.btnSchließen.Size = new Size(370, 28);
            this.btnSchließen.TabIndex = 205;
            this.btnSchließen.Text = "Schließen";
            this.btnSchließen.UseVisualStyleBackColor = true;
            this.btnSchließen.Click += new EventHandler(this.btnSchließen_Click);
            // 
            // btnSignatur
            // 
            this.btnSignatur.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSignatur.Location = new Point(9, 269);
            this.btnSignatur.Name = "btnSignatur";
            this.btnSignatur.Size = new Size(81, 24);
            this.btnSignatur.TabIndex = 0;
            this.btnSignatur.Text = "Dokumente";
            this.btnSignatur.UseVisualStyleBackColor = true;
            this.btnSignatur.Click += new EventHandler(this.btnSignatur_Click);
            // 
            // grpDokumente
            // 
            this.grpDokumente.Controls.Add(this.gridDokumente);
            this.grpDokumente.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpDokumente.Location = new Point(9, 387);
            this.grpDokumente.Name = "grpDokumente";
            this.grpDokumente.Size = new Size(744, 236);
            this.grpDokumente.TabIndex = 204;
            this.grpDokumente.TabStop = false;
            this.grpDokumente.Text = "Dokumente";
            // 
            // grpRahmenvertraege
            // 
            this.grpRahmenvertraege.Controls.Add(this.gridRahmenvertraege);
            this.grpRahmenvertraege.Controls.Add(this.btnAuswahl);
            this.grpRahmenvertraege.Controls.Add(this.btnSignatur);
            this.grpRahmenvertraege.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpRahmenvertraege.Location = new Point(9, 78);
            this.grpRahmenvertraege.Name = "grpRahmenvertraege";
            this.grpRahmenvertraege.Size = new Size(744, 303);
            this.grpRahmenvertraege.TabIndex = 203;
            this.grpRahmenvertraege.TabStop = false;
            this.grpRahmenvertraege.Text = "Rahmenverträge";
            // 
            // gridRahmenvertraege
            // 
            this.gridRahmenvertraege.AutoLayout = false;
            this.gridRahmenvertraege.IDColumnName = null;
            this.gridRahmenvertraege.Location = new Point(6, 19);
            this.gridRahmenvertraege.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridRahmenvertraege.MasterTemplate.AllowAddNewRow = false;
            this.gridRahmenvertraege.MasterTemplate.AllowDeleteRow = false;
            this.gridRahmenvertraege.MasterTemplate.AllowEditRow = false;
            this.gridRahmenvertraege.MasterTemplate.AllowRowResize = false;
            this.gridRahmenvertraege.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridRahmenvertraege.MasterTemplate.EnableFiltering = true;
            this.gridRahmenvertraege.MasterTemplate.EnableGrouping = false;
            this.gridRahmenvertraege.MasterTemplate.MultiSelect = true;
            this.gridRahmenvertraege.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridRahmenvertraege.Name = "gridRahmenvertraege";
            this.gridRahmenvertraege.ShowAssignedColumnsOnly = false;
            this.gridRahmenvertraege.Size = new Size(732, 244);
            this.gridRahmenvertraege.TabIndex = 3;
            this.gridRahmenvertraege.TitleText = "Rahmenverträge";
            // 
            // gridDokumente
            // 
            this.gridDokumente.AutoLayout = false;
            this.gridDokumente.IDColumnName = null;
            this.gridDokumente.Location = new Point(6, 19);
            this.gridDokumente.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.gridDokumente.MasterTemplate.AllowAddNewRow = false;
            this.gridDokumente.MasterTemplate.AllowDeleteRow = false;
            this.gridDokumente.MasterTemplate.AllowEditRow = false;
            this.gridDokumente.MasterTemplate.AllowRowResize = false;
            this.gridDokumente.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.gridDokumente.MasterTemplate.EnableFiltering = true;
            this.gridDokumente.MasterTemplate.EnableGrouping = false;
            this.gridDokumente.MasterTemplate.MultiSelect = true;
            this.gridDokumente.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.gridDokumente.Name = "gridDokumente";
            this.gridDokumente.ShowAssignedColumnsOnly = false;
            this.gridDokumente.Size = new Size(732, 211);
            this.gridDokumente.TabIndex = 0;
            this.gridDokumente.TitleText = "Dokumente";
            // 
            // frmRahmenvertragsGutschriften
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1144, 674);
            this.ControlBox = false;
            this.Controls.Add(this.grpSuche);
            this.Controls.Add(this.btnTicket);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.lblGutschriftNummer);
            this.Controls.Add(this.txtGutschriftNummer);
            this.Controls.Add(this.btnSchließen);
            this.Controls.Add(this.grpDokumente);
            this.Controls.Add(this.grpRahmenvertraege);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmRahmenvertragsGutschriften";
            this.Text = "Rahmenvertragsgutschriften";
            this.Load += new EventHandler(this.frmRahmenvertragsGutschriften_Load);
            this.grpSuche.ResumeLayout(false);
            this.grpSuche.PerformLayout();
            this.grpDokumente.ResumeLayout(false);
            this.grpRahmenvertraege.ResumeLayout(false);
            ((ISupportInitialize)this.gridRahmenvertraege.MasterTemplate).EndInit();
            ((ISupportInitialize)this.gridRahmenvertraege).EndInit();
            ((ISupportInitialize)this.gridDokumente.MasterTemplate).EndInit();
            ((ISupportInitialize)this.gridDokumente).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
