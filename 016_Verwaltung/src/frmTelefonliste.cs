/*
 * Maintains a per-user phone list kept in the SQL table telefonliste, with a read-only grid, a
 * filter group and an edit row below it. Loading the form fills the grid and adds a context-menu
 * entry that dials the current row's number. Double-clicking a row copies it into the edit fields
 * and switches the shared _sorting flag from "nachname" (insert) to "bearbeiten" (update), with
 * the row ID held in _editID. The insert/edit button writes an INSERT or UPDATE and then resets
 * the fields, and the delete button removes the current row. Every write ends by reloading the
 * grid through LoadListe.
 */
using ErrorOr;
using lanneno;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public class frmTelefonliste : System.Windows.Forms.Form
    {
        public frmTelefonliste()
        {
            InitializeComponent();

            // "nachname" is the mode that makes Insert build an INSERT; Loeschen restores this
            // value after each save.
            _sorting = "nachname";
        }

        /// <summary>
        /// Set to true after every insert, update or delete.
        /// </summary>
        private bool _changed;
        /// <summary>
        /// Any value other than "nachname" makes Insert build an UPDATE against _editID, for
        /// example "bearbeiten" after a double-click.
        /// </summary>
        private string _sorting;
        private DataTable recAdressen;
        /// <summary>
        /// Holds the ID cell value of the row last double-clicked; it is only read while _sorting
        /// is not "nachname".
        /// </summary>
        private object _editID;

        private System.ComponentModel.IContainer components;
        public Telerik.WinControls.UI.RadTextBox txtSortID;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label4;
        public Telerik.WinControls.UI.RadTextBox txtNachname;
        public System.Windows.Forms.Label label1;
        public Telerik.WinControls.UI.RadTextBox txtVorname;
        public System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadButton btnInsert;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnLoeschen;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblNummerFilter;
        private Telerik.WinControls.UI.RadTextBox hmTicket;
        private System.Windows.Forms.Label lblTicket;
        private LannenoRadGridView gridAdressen;
        private Telerik.WinControls.UI.RadButton btnSuchen;
        private TelefonNrControl numTelefon;
        private TelefonNrControl numTelefonFilter;

        private void btnCancel_Click(object sender, System.EventArgs e) => Close();

        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            // Loeschen runs after Insert returns, so the form goes back to insert mode. The next
            // click therefore adds a new entry unless another row is double-clicked.
            Insert();
            Loeschen();
        }

        private void btnLoeschen_Click(object sender, System.EventArgs e)
        {
            clsSQL recSQL = new clsSQL();
            string strSQL = "";
            GridViewRowInfo row = gridAdressen.CurrentRow;
            // With no current row there is nothing to delete, and the grid is not reloaded.
            if (row == null)
                return;

            strSQL = "DELETE FROM telefonliste WHERE ID = " + recSQL.NoApostroph(row.Cells["ID"].Value);
            recSQL.ExecuteSQL(strSQL);

            _changed = true;
            LoadListe();
        }

        private void btnSuchen_Click(object sender, System.EventArgs e) => LoadListe();

        private void Loeschen()
        {
            txtVorname.Text = "";
            txtNachname.Text = "";
            numTelefon.Reset();
            txtSortID.Text = "0";
            _sorting = "nachname";
            btnInsert.Text = "Hinzufügen";
        }

        private void CallSelectedNumber(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var cr = gridAdressen.CurrentRow;
            // A null or whitespace-only number cell is skipped, so nothing is dialed. The wait
            // cursor is still set.
            if (cr.Cells["nummer"].Value != null && !string.IsNullOrWhiteSpace(cr.Cells["nummer"].Value.ToString()))
            {
                lanneno.Telefon.TelefonieManager.NummerWaehlen(cr.Cells["nummer"].Value.ToString());
            }
        }

        private void gridAdressen_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            clsSQL recSQL = new clsSQL();
            var row = gridAdressen.CurrentRow;
            txtVorname.Text = recSQL.NoNull(row.Cells["vorname"].Value);
            txtNachname.Text = recSQL.NoNull(row.Cells["nachname"].Value);
            // The country-code ID is copied before Number, and both go into the same phone control
            // that Insert reads back.
            numTelefon.LandesvorwahlID = row.Cells["landesvorwahlID"].Value.ToLongNullableAware();
            numTelefon.Number = recSQL.NoNull(row.Cells["nummer"].Value);
            txtSortID.Text = recSQL.NoNull(row.Cells["sortierung"].Value);
            _editID = row.Cells["ID"].Value;
            // Switching the mode here is what makes the next button click update this row instead
            // of inserting a copy.
            _sorting = "bearbeiten";
            btnInsert.Text = "Bearbeiten";
        }

        private void frmTelefonliste_Load(object sender, System.EventArgs e)
        {
            LoadListe();
            // The grid is filled before the dial entry is added, so the entry applies to rows
            // already loaded.
            AddContextMenuItems();
        }

        private void AddContextMenuItems()
        {
            var mi = new Telerik.WinControls.UI.RadMenuItem("Nummer wählen");
            mi.Click += CallSelectedNumber;
            gridAdressen.AddCustomContextMenuItem(mi);
        }

        private void Insert()
        {
            string strSQL = "";
            clsSQL recSQL = new clsSQL();

            // Surname and number are required and checked after trimming. A failed check shows a
            // message and writes nothing.
            if (txtNachname.Text.Trim() == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Nachnamen ein");
                return;
            }

            if (numTelefon.Number.Trim() == "")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine Nummer ein");
                return;
            }

            // Only the INSERT sets ticketMAID, taking it from the current user; the UPDATE leaves
            // the owner unchanged.
            if (_sorting == "nachname")
            {
                strSQL = "INSERT INTO telefonliste (" +
                            "ticketMAID, " +
                            "vorname, " +
                            "nachname, " +
                            "nummer, " +
                            "landesvorwahlID, " +
                            "sortierung) VALUES (" +
                            "" + Globals.GetIDUser().ToString() + ", " +
                            "" + recSQL.NoApostroph(txtVorname.Text) + ", " +
                            "" + recSQL.NoApostroph(txtNachname.Text) + ", " +
                            "" + recSQL.NoApostroph(numTelefon.Number) + ", " +
                            "" + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(numTelefon.LandesvorwahlID) + ", " +
                            "" + recSQL.ToNumber(txtSortID.Text).ToString() + ")";
            }
            else
            {
                strSQL = "UPDATE telefonliste SET " +
                    "vorname = " + recSQL.NoApostroph(txtVorname.Text) + ", " +
                    "nachname = " + recSQL.NoApostroph(txtNachname.Text) + ", " +
                    "nummer = " + recSQL.NoApostroph(numTelefon.Number) + ", " +
                    "landesvorwahlID = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(numTelefon.LandesvorwahlID) + ", " +
                    "sortierung = " + recSQL.ToNumber(txtSortID.Text).ToString() + " " +
                    "WHERE ID = " + recSQL.NoApostroph(_editID);
            }

            recSQL.ExecuteSQL(strSQL);

            _changed = true;
            LoadListe();
        }

        /// <summary>
        /// Rebuilds the grid from the database, always limited to the current user's rows, with
        /// optional extra conditions from the filter group appended as AND clauses.
        /// </summary>
        private void LoadListe()
        {
            string strSQL = "";
            clsSQL recSQL = new clsSQL();
            string strWhere = "";

            // This adds a second condition on ticketMAID. Because the base query already requires
            // the current user's ID, a different ticket value yields an empty list.
            if (hmTicket.Text != "")
                strWhere = strWhere + " AND ticketMAID = " + recSQL.NoApostroph(hmTicket.Text) + " ";
            if (numTelefonFilter.Number != "")
            {
                var cleanTel = recSQL.NoApostroph(numTelefonFilter.Number + "");
                var landesvorwahlID = numTelefonFilter.LandesvorwahlID;

                strWhere += $" AND [nummer] = {cleanTel}";
                // The country-code condition is added only when the filter control has one
                // selected, so a bare number matches under any country code.
                if (landesvorwahlID != null)
                    strWhere += " AND landesvorwahlID = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(landesvorwahlID);
            }

            // The text column puts the first name and a space before the surname only when vorname
            // is non-blank. For example, Anna/Berg/12345 gives "Anna Berg 12345", and a NULL
            // vorname gives "Berg 12345".
            strSQL = "SELECT ID, vorname, nachname, nummer, landesvorwahlID, ticketMAID, sortierung, [text]= CAST(IIF((vorname IS NULL OR TRIM(ISNULL(vorname,'')) = ''), '', CONCAT(vorname, ' ')) + nachname + ' ' + nummer AS VARCHAR(600)) FROM telefonliste WHERE ticketMAID = " + Globals.GetIDUser().ToString() + strWhere + " ORDER BY sortierung, vorname, nachname";

            recAdressen = SqlAccessor.GetDataTable(strSQL);
            gridAdressen.DataSource = recAdressen;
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
        /// Enter runs the search through AcceptButton and Escape closes the form through
        /// CancelButton. The grid cannot edit, add or delete rows itself, so all changes go through
        /// the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTelefonliste));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numTelefonFilter = new TelefonNrControl();
            this.btnSuchen = new Telerik.WinControls.UI.RadButton();
            this.lblNummerFilter = new System.Windows.Forms.Label();
            this.hmTicket = new Telerik.WinControls.UI.RadTextBox();
            this.lblTicket = new System.Windows.Forms.Label();
            this.btnLoeschen = new Telerik.WinControls.UI.RadButton();
            this.txtSortID = new Telerik.WinControls.UI.RadTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNachname = new Telerik.WinControls.UI.RadTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtVorname = new Telerik.WinControls.UI.RadTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnInsert = new Telerik.WinControls.UI.RadButton();
            this.gridAdressen = new LannenoRadGridView(this.components);
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.numTelefon = new TelefonNrControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmTicket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoeschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSortID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdressen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdressen.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numTelefonFilter);
            this.groupBox1.Controls.Add(this.btnSuchen);
            this.groupBox1.Controls.Add(this.lblNummerFilter);
            this.groupBox1.Controls.Add(this.hmTicket);
            this.groupBox1.Controls.Add(this.lblTicket);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(606, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Filter";
            // 
            // numTelefonFilter
            // 
            this.numTelefonFilter.BackColor = System.Drawing.Color.White;
            this.numTelefonFilter.LandesvorwahlID = null;
            this.numTelefonFilter.Location = new System.Drawing.Point(167, 51);
            this.numTelefonFilter.Name = "numTelefonFilter";
            this.numTelefonFilter.Number = "";
            this.numTelefonFilter.NumberFieldBackColor = System.Drawing.Color.White;
            this.numTelefonFilter.Size = new System.Drawing.Size(162, 23);
            this.numTelefonFilter.TabIndex = 3;
            // 
            // btnSuchen
            // 
            this.btnSuchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSuchen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSuchen.Image = global::Verwaltung.Properties.Resources.search;
            this.btnSuchen.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSuchen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSuchen.Location = new System.Drawing.Point(528, 16);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Size = new System.Drawing.Size(68, 68);
            this.btnSuchen.TabIndex = 4;
            this.btnSuchen.Text = "Suchen";
            this.btnSuchen.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnSuchen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            // 
            // lblNummerFilter
            // 
            this.lblNummerFilter.AutoSize = true;
            this.lblNummerFilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNummerFilter.Location = new System.Drawing.Point(164, 32);
            this.lblNummerFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblNummerFilter.Name = "lblNummerFilter";
            this.lblNummerFilter.Size = new System.Drawing.Size(43, 13);
            this.lblNummerFilter.TabIndex = 2;
            this.lblNummerFilter.Text = "Nummer:";
            // 
            // hmTicket
            // 
            this.hmTicket.Location = new System.Drawing.Point(19, 51);
            this.hmTicket.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.hmTicket.MaxLength = 0;
            this.hmTicket.Name = "hmTicket";
            this.hmTicket.Size = new System.Drawing.Size(142, 20);
            this.hmTicket.TabIndex = 1;
            // 
            // lblTicket
            // 
            this.lblTicket.AutoSize = true;
            this.lblTicket.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTicket.Location = new System.Drawing.Point(16, 32);
            this.lblTicket.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(59, 13);
            this.lblTicket.TabIndex = 0;
            this.lblTicket.Text = "Ticket MA:";
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoeschen.Location = new System.Drawing.Point(121, 472);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(104, 32);
            this.btnLoeschen.TabIndex = 11;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // txtSortID
            // 
            this.txtSortID.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtSortID.Location = new System.Drawing.Point(515, 436);
            this.txtSortID.Name = "txtSortID";
            this.txtSortID.Size = new System.Drawing.Size(103, 23);
            this.txtSortID.TabIndex = 9;
            this.txtSortID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSortID.ThemeName = "Desert";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(512, 418);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Sort.:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 419);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Tel.:";
            // 
            // txtNachname
            // 
            this.txtNachname.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtNachname.Location = new System.Drawing.Point(179, 437);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Size = new System.Drawing.Size(160, 23);
            this.txtNachname.TabIndex = 5;
            this.txtNachname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNachname.ThemeName = "Desert";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(176, 419);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Nachname:";
            // 
            // txtVorname
            // 
            this.txtVorname.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.txtVorname.Location = new System.Drawing.Point(13, 437);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(160, 23);
            this.txtVorname.TabIndex = 3;
            this.txtVorname.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVorname.ThemeName = "Desert";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 419);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Vorname:";
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInsert.Location = new System.Drawing.Point(12, 472);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(103, 32);
            this.btnInsert.TabIndex = 10;
            this.btnInsert.Text = "Hinzufügen";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // gridAdressen
            // 
            this.gridAdressen.AutoLayout = false;
            this.gridAdressen.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridAdressen.HierachyLevel = 0;
            this.gridAdressen.IDColumnName = null;
            this.gridAdressen.Location = new System.Drawing.Point(12, 113);
            this.gridAdressen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridAdressen.MasterTemplate.AllowAddNewRow = false;
            this.gridAdressen.MasterTemplate.AllowDeleteRow = false;
            this.gridAdressen.MasterTemplate.AllowEditRow = false;
            this.gridAdressen.MasterTemplate.AllowRowResize = false;
            this.gridAdressen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridAdressen.MasterTemplate.EnableFiltering = true;
            this.gridAdressen.MasterTemplate.EnableGrouping = false;
            this.gridAdressen.MasterTemplate.MultiSelect = true;
            this.gridAdressen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridAdressen.Name = "gridAdressen";
            this.gridAdressen.ReadOnly = true;
            this.gridAdressen.SelectedTemplate = null;
            this.gridAdressen.ShowAssignedColumnsOnly = false;
            this.gridAdressen.Size = new System.Drawing.Size(606, 296);
            this.gridAdressen.TabIndex = 1;
            this.gridAdressen.TitleText = "Telefonliste";
            this.gridAdressen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gridAdressen_CellDoubleClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(518, 472);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 32);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Schließen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // numTelefon
            // 
            this.numTelefon.BackColor = System.Drawing.Color.White;
            this.numTelefon.LandesvorwahlID = null;
            this.numTelefon.Location = new System.Drawing.Point(346, 436);
            this.numTelefon.Name = "numTelefon";
            this.numTelefon.Number = "";
            this.numTelefon.NumberFieldBackColor = System.Drawing.Color.White;
            this.numTelefon.Size = new System.Drawing.Size(162, 23);
            this.numTelefon.TabIndex = 13;
            // 
            // frmTelefonliste
            // 
            this.AcceptButton = this.btnSuchen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(630, 516);
            this.Controls.Add(this.numTelefon);
            this.Controls.Add(this.gridAdressen);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.txtSortID);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNachname);
            this.Controls.Add(this.txtVorname);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmTelefonliste";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Telefonliste";
            this.Load += new System.EventHandler(this.frmTelefonliste_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSuchen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hmTicket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSortID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNachname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVorname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdressen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdressen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
