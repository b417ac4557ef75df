/*
 * Shows rows of dbo.view_RahmenvertragUserListe in a grid, filtered by employee type, chip status
 * and a name search term, and opens detail and credit forms for the selected row. On Load it fills
 * both combo boxes, applies button permissions, loads the grid through Suchen and then applies
 * role-based visibility. The four action buttons start hidden. Bearbeiten, btnNeu_Click and
 * btnGutschriften_Click each open a new MDI child under the same MdiParent and pass this list by
 * ref to its InitForm. Each search builds a new SQL string from the current control values, so no
 * filter state is kept between calls.
 */
using System;
using System.Windows.Forms;
using lanneno.Extensions;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public class frmRahmenvertragUserListe : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnStornieren;
        private Button btnBearbeiten;
        private Button btnSchliessen;
        private Button btnGutschriften;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboMitarbeiterArt;
        private Label lblMitarbeiterArt;
        private Button btnZuruecksetzen;
        private Button btnSuchen;
        private GroupBox grpSuche;
        private Button btnNeu;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboChipstatus;
        private Label lblChipstatus;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtSuchbegriff;
        private Label lblSuchbegriff;
        /// <summary>
        /// Grid whose DataSource is replaced by each Suchen call.
        /// </summary>
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdUser;

        public frmRahmenvertragUserListe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Public, so code holding a reference to this list can reload it.
        /// </summary>
        public void Suchen()
        {
            // Each fragment starts with "AND" and is appended after "WHERE id > 0", so any
            // combination of filters, including none, still forms a valid clause.
            var filter = "";
            DbHelper db = new DbHelper();
            // No selection (-1) or the entry whose text is "Alle" adds no condition.
            if (cboMitarbeiterArt.SelectedIndex != -1 && cboMitarbeiterArt.Text != "Alle")
            {
                filter += $"AND m.id_MitarbeiterArt = {cboMitarbeiterArt.SelectedValue.ToInt()} ";
            }

            if (cboChipstatus.SelectedIndex != -1 && cboChipstatus.Text != "Alle")
            {
                filter += $"AND m.Chipstatus = {cboChipstatus.SelectedValue.ToInt()} ";
            }

            if (txtSuchbegriff.Text.Trim() != "")
            {
                // For the term abc with type 3 selected, the query ends with "WHERE id > 0 AND
                // m.id_MitarbeiterArt = 3 AND lower(m.mitarbeiter) like lower('%abc%') ". Single
                // quotes are doubled, so O'Neil becomes O''Neil inside the literal.
                filter = filter + "AND lower(m.mitarbeiter) like lower('%" + txtSuchbegriff.Text.Trim().Replace("'", "''") + "%') ";
            }

            var sql = "SELECT * FROM dbo.view_RahmenvertragUserListe m " +
                     "WHERE id > 0 " + filter;

            grdUser.DataSource = db.LoadDatatable(sql);
        }

        private void btnBearbeiten_Click(object Sender, EventArgs e)
        { Bearbeiten(); }

        void Bearbeiten()
        {
            // The button is disabled while the child form is built and re-enabled on both exit
            // paths, including when no row is current.
            btnBearbeiten.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            GridViewRowInfo irow = grdUser.CurrentRow;
            if (irow == null)
            {
                btnBearbeiten.Enabled = true;
                Cursor.Current = Cursors.Default;
                return;
            }

            frmRahmenvertragsUser frmUser = new frmRahmenvertragsUser();
            frmRahmenvertragUserListe frmParent;
            frmParent = this;
            frmUser.MdiParent = MdiParent;
            // The current row must have a non-null ID_UserAccess cell, because ToString on a null
            // Value throws.
            frmUser.InitForm(irow.Cells["ID_UserAccess"].Value.ToString(), ref frmParent);
            frmUser.Show();
            btnBearbeiten.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnNeu_Click(object Sender, EventArgs e)
        {
            btnNeu.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;

            frmRahmenvertragsUser frmUser;
            frmRahmenvertragUserListe frmParent2;

            frmParent2 = this;
            frmUser = new frmRahmenvertragsUser();
            frmUser.MdiParent = MdiParent;
            // Passes the literal "Admin" where Bearbeiten passes the row's ID_UserAccess.
            frmUser.InitForm("Admin", ref frmParent2);
            frmUser.Show();
            btnNeu.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btnSuchen_Click(object Sender, EventArgs e) { Suchen(); }
        private void btnSchliessen_Click(object Sender, EventArgs e) { Close(); }

        private void frmRahmenvertragUserListe_Load(object sender, EventArgs e)
        {
            DbHelper db = new DbHelper();
            db.FillComboBox("Bitte auswählen", "ID", "Bezeichnung", "Alle",
                     "SELECT -1 as ID,'' as Bezeichnung " +
                     "UNION  " +
                     "SELECT ID,Bezeichnung FROM MitarbeiterArt WHERE Inaktiv = 0  " +
                     "ORDER BY Bezeichnung ASC", ref cboMitarbeiterArt, "ID", "", "");

            db.FillComboBox("Bitte auswählen", "ID", "Bezeichnung", "Alle",
                     "SELECT 0 as ID,'Nicht Chipped' as Bezeichnung " +
                     "UNION  " +
                     "SELECT 1 as ID,'Chipped' as Bezeichnung " +
                     "UNION  " +
                     "SELECT 2 as ID,'Überprüft' as Bezeichnung " +
                     "ORDER BY bezeichnung ASC", ref cboChipstatus, "ID", "", "");

            db.SetButtonPermission(ref btnGutschriften, "ID_ModulRahmen", Session.SessionManager.GetIDUser());
            db.SetButtonPermission(ref btnNeu, "ID_ModulRahmen", Session.SessionManager.GetIDUser());
            db.SetButtonPermission(ref btnBearbeiten, "ID_ModulRahmen", Session.SessionManager.GetIDUser());

            // Berechtigungen runs after SetButtonPermission, so the visibility it sets is applied
            // last.
            Suchen();
            Berechtigungen();
        }

        /// <summary>
        /// The designer hides these buttons. Role 1 shows all four. One specific user name,
        /// compared case-insensitively, shows only Bearbeiten and Neu.
        /// </summary>
        private void Berechtigungen()
        {
            if (Session.UserSession.Current.GetRoleID() == 1)
            {
                btnBearbeiten.Visible = true;
                btnNeu.Visible = true;
                btnGutschriften.Visible = true;
                btnStornieren.Visible = true;
            }

            if (Session.UserSession.Current.GetUserName().ToUpper() == "MMUSTER")
            {
                btnBearbeiten.Visible = true;
                btnNeu.Visible = true;
            }
        }

        /// <summary>
        /// Resetting does not reload the grid. The user must press Suchen again.
        /// </summary>
        private void btnZuruecksetzen_Click(object Sender, EventArgs e)
        {
            cboChipstatus.SelectedValue = 100;
            cboMitarbeiterArt.SelectedValue = 100;
            txtSuchbegriff.Text = "";
        }

        private void grdUser_CellDoubleClick(object Sender, GridViewCellEventArgs e)
        {
            // A double-click opens the editor only when the edit button is visible and enabled, so
            // it follows the same visibility rules as the button.
            if (!btnBearbeiten.Visible || !btnBearbeiten.Enabled)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            Bearbeiten();
        }

        private void btnGutschriften_Click(object Sender, EventArgs e)
        {
            GridViewRowInfo irow = grdUser.CurrentRow;
            if (irow == null)
            {
                return;
            }

            frmRahmenvertragsGutschriften frmGutschriften;
            frmRahmenvertragUserListe frmNeu;
            frmNeu = this;
            frmGutschriften = new frmRahmenvertragsGutschriften();
            frmGutschriften.MdiParent = MdiParent;
            // Both PNr and ID_UserAccess must be present and non-null in the current row.
            frmGutschriften.InitForm(irow.Cells["PNr"].Value.ToString(), irow.Cells["ID_UserAccess"].Value.ToString(), ref frmNeu);
            frmGutschriften.Show();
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
        /// Designer setup. The action buttons start with Visible false, and the grid allows no add,
        /// edit or delete but does allow filtering and multi-select.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            lblMitarbeiterArt = new Label();
            grpSuche = new GroupBox();
            txtSuchbegriff = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            lblSuchbegriff = new Label();
            cboChipstatus = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            lblChipstatus = new Label();
            cboMitarbeiterArt = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            btnZuruecksetzen = new Button();
            btnSuchen = new Button();
            btnStornieren = new Button();
            btnBearbeiten = new Button();
            btnSchliessen = new Button();
            btnGutschriften = new Button();
            btnNeu = new Button();
            grdUser = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            grpSuche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdUser).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdUser.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // lblMitarbeiterArt
            // 
            lblMitarbeiterArt.AutoSize = true;
            lblMitarbeiterArt.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblMitarbeiterArt.ImeMode = ImeMode.NoControl;
            lblMitarbeiterArt.Location = new System.Drawing.Point(24, 23);
            lblMitarbeiterArt.Margin = new Padding(3, 4, 3, 3);
            lblMitarbeiterArt.Name = "lblMitarbeiterArt";
            lblMitarbeiterArt.Size = new System.Drawing.Size(97, 14);
            lblMitarbeiterArt.TabIndex = 105;
            lblMitarbeiterArt.Text = "Mitarbeiterart:";
            // 
            // grpSuche
            // 
            grpSuche.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grpSuche.Controls.Add(txtSuchbegriff);
            grpSuche.Controls.Add(lblSuchbegriff);
            grpSuche.Controls.Add(cboChipstatus);
            grpSuche.Controls.Add(lblChipstatus);
            grpSuche.Controls.Add(cboMitarbeiterArt);
            grpSuche.Controls.Add(lblMitarbeiterArt);
            grpSuche.Controls.Add(btnZuruecksetzen);
            grpSuche.Controls.Add(btnSuchen);
            grpSuche.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            grpSuche.Location = new System.Drawing.Point(12, 12);
            grpSuche.Name = "grpSuche";
            grpSuche.Size = new System.Drawing.Size(850, 98);
            grpSuche.TabIndex = 118;
            grpSuche.TabStop = false;
            grpSuche.Text = "Suche";
            // 
            // txtSuchbegriff
            // 
            txtSuchbegriff.EvaluationType = null;
            txtSuchbegriff.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtSuchbegriff.Location = new System.Drawing.Point(131, 69);
            txtSuchbegriff.Margin = new Padding(3, 0, 3, 3);
            txtSuchbegriff.MaxLength = 30;
            txtSuchbegriff.Name = "txtSuchbegriff";
            txtSuchbegriff.Required = false;
            txtSuchbegriff.SetToolTip = "";
            txtSuchbegriff.Size = new System.Drawing.Size(212, 20);
            txtSuchbegriff.TabIndex = 298;
            // 
            // lblSuchbegriff
            // 
            lblSuchbegriff.AutoSize = true;
            lblSuchbegriff.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblSuchbegriff.ImeMode = ImeMode.NoControl;
            lblSuchbegriff.Location = new System.Drawing.Point(24, 72);
            lblSuchbegriff.Margin = new Padding(3, 4, 3, 3);
            lblSuchbegriff.Name = "lblSuchbegriff";
            lblSuchbegriff.Size = new System.Drawing.Size(90, 14);
            lblSuchbegriff.TabIndex = 299;
            lblSuchbegriff.Text = "Suchbegriff:";
            // 
            // cboChipstatus
            // 
            cboChipstatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cboChipstatus.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboChipstatus.FormattingEnabled = true;
            cboChipstatus.Location = new System.Drawing.Point(131, 44);
            cboChipstatus.Name = "cboChipstatus";
            cboChipstatus.Required = false;
            cboChipstatus.Size = new System.Drawing.Size(408, 22);
            cboChipstatus.TabIndex = 108;
            // 
            // lblChipstatus
            // 
            lblChipstatus.AutoSize = true;
            lblChipstatus.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblChipstatus.ImeMode = ImeMode.NoControl;
            lblChipstatus.Location = new System.Drawing.Point(24, 47);
            lblChipstatus.Margin = new Padding(3, 4, 3, 3);
            lblChipstatus.Name = "lblChipstatus";
            lblChipstatus.Size = new System.Drawing.Size(84, 14);
            lblChipstatus.TabIndex = 107;
            lblChipstatus.Text = "Chipstatus:";
            // 
            // cboMitarbeiterArt
            // 
            cboMitarbeiterArt.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMitarbeiterArt.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboMitarbeiterArt.FormattingEnabled = true;
            cboMitarbeiterArt.Location = new System.Drawing.Point(131, 20);
            cboMitarbeiterArt.Name = "cboMitarbeiterArt";
            cboMitarbeiterArt.Required = false;
            cboMitarbeiterArt.Size = new System.Drawing.Size(408, 22);
            cboMitarbeiterArt.TabIndex = 106;
            // 
            // btnZuruecksetzen
            // 
            btnZuruecksetzen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnZuruecksetzen.BackColor = System.Drawing.SystemColors.Control;
            btnZuruecksetzen.DialogResult = DialogResult.Cancel;
            btnZuruecksetzen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnZuruecksetzen.Image = Properties.Resources.delete_16x;
            btnZuruecksetzen.ImeMode = ImeMode.NoControl;
            btnZuruecksetzen.Location = new System.Drawing.Point(649, 14);
            btnZuruecksetzen.Name = "btnZuruecksetzen";
            btnZuruecksetzen.Size = new System.Drawing.Size(99, 77);
            btnZuruecksetzen.TabIndex = 104;
            btnZuruecksetzen.Text = "Zurücksetzen";
            btnZuruecksetzen.TextImageRelation = TextImageRelation.ImageAboveText;
            btnZuruecksetzen.UseVisualStyleBackColor = false;
            btnZuruecksetzen.Click += new EventHandler(btnZuruecksetzen_Click);
            // 
            // btnSuchen
            // 
            btnSuchen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSuchen.BackColor = System.Drawing.SystemColors.Control;
            btnSuchen.DialogResult = DialogResult.Cancel;
            btnSuchen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSuchen.Image = Properties.Resources.search;
            btnSuchen.ImeMode = ImeMode.NoControl;
            btnSuchen.Location = new System.Drawing.Point(754, 14);
            btnSuchen.Name = "btnSuchen";
            btnSuchen.Size = new System.Drawing.Size(89, 77);
            btnSuchen.TabIndex = 103;
            btnSuchen.Text = "Suchen";
            btnSuchen.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnSuchen.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSuchen.UseVisualStyleBackColor = false;
            btnSuchen.Click += new EventHandler(btnSuchen_Click);
            // 
            // btnStornieren
            // 
            btnStornieren.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnStornieren.BackColor = System.Drawing.SystemColors.Control;
            btnStornieren.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnStornieren.Image = Properties.Resources.SCDCNCLL;
            btnStornieren.ImeMode = ImeMode.NoControl;
            btnStornieren.Location = new System.Drawing.Point(650, 532);
            btnStornieren.Name = "btnStornieren";
            btnStornieren.Size = new System.Drawing.Size(103, 60);
            btnStornieren.TabIndex = 123;
            btnStornieren.Text = "Stornieren";
            btnStornieren.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btnStornieren.TextImageRelation = TextImageRelation.ImageAboveText;
            btnStornieren.UseVisualStyleBackColor = false;
            btnStornieren.Visible = false;
            // 
            // btnBearbeiten
            // 
            btnBearbeiten.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnBearbeiten.BackColor = System.Drawing.SystemColors.Control;
            btnBearbeiten.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnBearbeiten.Image = Properties.Resources.user;
            btnBearbeiten.ImeMode = ImeMode.NoControl;
            btnBearbeiten.Location = new System.Drawing.Point(200, 532);
            btnBearbeiten.Name = "btnBearbeiten";
            btnBearbeiten.Size = new System.Drawing.Size(184, 60);
            btnBearbeiten.TabIndex = 122;
            btnBearbeiten.Text = "Benutzer bearbeiten";
            btnBearbeiten.TextImageRelation = TextImageRelation.ImageAboveText;
            btnBearbeiten.UseVisualStyleBackColor = false;
            btnBearbeiten.Visible = false;
            btnBearbeiten.Click += new EventHandler(btnBearbeiten_Click);
            // 
            // btnSchliessen
            // 
            btnSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSchliessen.BackColor = System.Drawing.SystemColors.Control;
            btnSchliessen.DialogResult = DialogResult.Cancel;
            btnSchliessen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnSchliessen.Image = Properties.Resources.error;
            btnSchliessen.ImeMode = ImeMode.NoControl;
            btnSchliessen.Location = new System.Drawing.Point(759, 532);
            btnSchliessen.Name = "btnSchliessen";
            btnSchliessen.Size = new System.Drawing.Size(103, 60);
            btnSchliessen.TabIndex = 117;
            btnSchliessen.Text = "Schließen";
            btnSchliessen.TextImageRelation = TextImageRelation.ImageAboveText;
            btnSchliessen.UseVisualStyleBackColor = false;
            btnSchliessen.Click += new EventHandler(btnSchliessen_Click);
            // 
            // btnGutschriften
            // 
            btnGutschriften.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnGutschriften.BackColor = System.Drawing.SystemColors.Control;
            btnGutschriften.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnGutschriften.Image = Properties.Resources.propertiesORoptions;
            btnGutschriften.ImeMode = ImeMode.NoControl;
            btnGutschriften.Location = new System.Drawing.Point(541, 532);
            btnGutschriften.Name = "btnGutschriften";
            btnGutschriften.Size = new System.Drawing.Size(103, 60);
            btnGutschriften.TabIndex = 121;
            btnGutschriften.Text = "Gutschriften";
            btnGutschriften.TextImageRelation = TextImageRelation.ImageAboveText;
            btnGutschriften.UseVisualStyleBackColor = false;
            btnGutschriften.Visible = false;
            btnGutschriften.Click += new EventHandler(btnGutschriften_Click);
            // 
            // btnNeu
            // 
            btnNeu.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnNeu.BackColor = System.Drawing.SystemColors.Control;
            btnNeu.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnNeu.Image = Properties.Resources.user;
            btnNeu.ImeMode = ImeMode.NoControl;
            btnNeu.Location = new System.Drawing.Point(12, 532);
            btnNeu.Name = "btnNeu";
            btnNeu.Size = new System.Drawing.Size(182, 60);
            btnNeu.TabIndex = 119;
            btnNeu.Text = "Neuer Benutzer";
            btnNeu.TextImageRelation = TextImageRelation.ImageAboveText;
            btnNeu.UseVisualStyleBackColor = false;
            btnNeu.Visible = false;
            btnNeu.Click += new EventHandler(btnNeu_Click);
            // 
            // grdUser
            // 
            grdUser.AutoLayout = false;
            grdUser.IDColumnName = null;
            grdUser.Location = new System.Drawing.Point(12, 116);
            grdUser.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            grdUser.MasterTemplate.AllowAddNewRow = false;
            grdUser.MasterTemplate.AllowDeleteRow = false;
            grdUser.MasterTemplate.AllowEditRow = false;
            grdUser.MasterTemplate.AllowRowResize = false;
            grdUser.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            grdUser.MasterTemplate.EnableFiltering = true;
            grdUser.MasterTemplate.EnableGrouping = false;
            grdUser.MasterTemplate.MultiSelect = true;
            grdUser.MasterTemplate.ViewDefinition = tableViewDefinition1;
            grdUser.Name = "grdUser";
            grdUser.ShowAssignedColumnsOnly = false;
            grdUser.Size = new System.Drawing.Size(850, 410);
            grdUser.TabIndex = 124;
            grdUser.TitleText = "";
            grdUser.CellDoubleClick += new GridViewCellEventHandler(grdUser_CellDoubleClick);
            // 
            // frmRahmenvertragUserListe
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(874, 604);
            ControlBox = false;
            Controls.Add(grdUser);
            Controls.Add(btnStornieren);
            Controls.Add(btnBearbeiten);
            Controls.Add(btnSchliessen);
            Controls.Add(btnGutschriften);
            Controls.Add(grpSuche);
            Controls.Add(btnNeu);
            Name = "frmRahmenvertragUserListe";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Rahmenvertrag Benutzer";
            Load += new EventHandler(frmRahmenvertragUserListe_Load);
            grpSuche.ResumeLayout(false);
            grpSuche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdUser.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdUser).EndInit();
            ResumeLayout(false);
        }
    }
}
