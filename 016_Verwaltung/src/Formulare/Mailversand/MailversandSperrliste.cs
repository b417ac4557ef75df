/*
 * Shows the mail dispatch block list in a grid and lets the user add, edit and remove blocked
 * addresses. UpdateGrid loads the grid from MailversandSperrAdresseRepository and keeps the
 * current entry selected across reloads by remembering its ID. Menu items and a double click lead
 * to OpenEditForm, which shows MailversandSperrlisteEdit modally and then reloads the grid.
 * Deletion calls the repository directly after a confirmation. UpdateStatus runs after reloads and
 * on selection changes, so Edit and Delete can only be clicked while a row is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.Data.Entities.MailversandSpeicherfrist;
using lanneno.Data.Repositories.MailversandSpeicherfrist;
using lanneno.Manager;

namespace Verwaltung.Formulare.Mailversand
{
    /// <summary>
    ///     Formular zur Anzeige der Mailversandsperrliste (Anzeige der Adressen die auf der Sperrliste stehen und
    ///     kein Mail verschicken dürfen).
    /// </summary>
    public class MailversandSperrliste : Form
    {
        /// <summary>
        /// Container that owns the grid, which InitializeComponent creates with it; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem tsmiNewSperrAdresse;
        private ToolStripMenuItem tsmiEditSperrAdress;
        private ToolStripMenuItem tsmiDeleteSperrAdresse;
        private ToolStripMenuItem tsmiRefresh;
        /// <summary>
        /// Bound to the repository list, so each row's DataBoundItem is read back as a
        /// MailversandSperrAdresse.
        /// </summary>
        private LannenoRadGridView rGrid;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public MailversandSperrliste()
        {
            // Must run first, since it creates the grid and menu items that all handlers use and
            // wires up their events.
            InitializeComponent();
        }

        #region Eventhandler

        /// <summary>
        /// Methode wird beim Öffnen des Formulars aufgerufen
        /// </summary>
        /// <param name="a">Objekt welches das aufrufende Objekt repräsentiert</param>
        /// <param name="b">Eventargument</param>
        private void MailversandSperrliste_Load(object a, EventArgs b)
        {
            // The first load runs when the form is about to appear. UpdateStatus then sets the
            // menu items from whether a row is selected after binding.
            Cursor.Current = Cursors.WaitCursor;
            UpdateGrid();
            UpdateStatus();
        }

        /// <summary>
        ///     Methode reagiert auf die Betätigung einer Taste
        /// </summary>
        /// <param name="a">Objekt welches das Event ausgelöst hat</param>
        /// <param name="b">Eventparameter</param>
        private void MailversandSperrliste_KeyDown(object a, KeyEventArgs b)
        {
            // InitializeComponent sets KeyPreview, so the form sees Escape even when the grid has
            // focus; when the form is shown with ShowDialog, setting DialogResult closes it.
            if (b.KeyCode == Keys.Escape) this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Methode behandelt Anlage eines neuen MailversandSperrAdresse Objekts
        /// </summary>
        /// <param name="a">Objekt welches das aufrufende Objekt repräsentiert</param>
        /// <param name="b">Eventargument</param>
        private void btnNew_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // null tells OpenEditForm that a new entry is to be created rather than an existing
            // one edited.
            OpenEditForm(null);
        }

        /// <summary>
        /// Methode wird bei einem Klick auf das Bearbeiten Symbol ausgeführt
        /// </summary>
        /// <param name="a">Objekt welches das aufrufende Objekt repräsentiert</param>
        /// <param name="b">Eventargument</param>
        private void btnEdit_Click(object a, EventArgs b)
        {
            MailversandSperrAdresse retVal = null;
            Cursor.Current = Cursors.WaitCursor;
            // May be null when no row is current; it is passed to OpenEditForm as is, the same
            // value btnNew_Click uses for a new entry.
            retVal = GetCurrentMailversandSperrAdresse();
            OpenEditForm(retVal);
        }

        /// <summary>
        /// Methode wird bei einem Klick auf das Löschen Symbol ausgeführt
        /// </summary>
        /// <param name="a">Objekt welches das aufrufende Objekt repräsentiert</param>
        /// <param name="b">Eventargument</param>
        private void btnDel_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult result = DialogResult.None;
            MailversandSperrAdresse aktuelleSperrAdresse =  GetCurrentMailversandSperrAdresse();
            // Without a current row there is nothing to delete, so no question is shown.
            if (aktuelleSperrAdresse == null)
                return;

            result = MessageBoxLanneno.ShowQuestionMessage("Soll die Adresse'" + aktuelleSperrAdresse.EmailAdresse + "' von der Sperrliste entfernt werden?");
            // Either Yes or OK counts as consent, so the entry is deleted whichever of the two the
            // question dialog returns.
            if (result == DialogResult.Yes || result == DialogResult.OK )
            {
                Cursor.Current = Cursors.WaitCursor;
                // Deletes by ID in the repository; the grid only shows the change after the reload
                // below, and UpdateStatus then disables Edit and Delete if no row is left
                // selected.
                MailversandSperrAdresseRepository.Current.DeleteMailversandSperrAdresse(aktuelleSperrAdresse.MailversandSperrAdresseID);
            
                UpdateGrid();
                UpdateStatus();
            }
       }
 
        /// <summary>
        /// Methode wird bei einem Klick auf das Aktualisieren Symbol ausgeführt
        /// </summary>
        /// <param name="a">Objekt welches das aufrufende Objekt repräsentiert</param>
        /// <param name="b">Eventargument</param>
        private void btnRefresh_Click(object a, EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Reloads the list from the repository and keeps the current entry current if it still
            // exists.
            UpdateGrid();
        }
        #endregion

        #region Gridevents

        /// <summary>
        /// Methode wird bei einem Doppelklick auf eine Zelle im Grid ausgeführt
        /// </summary>
        /// <param name="a">Objekt welches das aufrufende Objekt repräsentiert</param>
        /// <param name="b">Eventargument</param>
        private void rGrid_CellDoubleClick(object a, GridViewCellEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The double-clicked cell's row is taken to be the grid's current row, so the entry is
            // read from CurrentRow rather than from the event arguments.
            MailversandSperrAdresse mailversandSperrAdresse = GetCurrentMailversandSperrAdresse();
            OpenEditForm(mailversandSperrAdresse);
        }

        /// <summary>
        /// Methode wird aufgerufen wenn ein anderer Eintrag selektiert wurde
        /// </summary>
        /// <param name="a">Objekt welches das Event ausgelöst hat</param>
        /// <param name="b">Eventparameter</param>
        private void rGrid_SelectionChanged(object a, EventArgs b) { UpdateStatus(); }

        #endregion

        #region Private Methoden

        /// <summary>
        /// Methode öffnet ein MailversandSperrAdresseEdit Formular
        /// </summary>
        /// <param name="mailversandSperrAdresse">Zu Bearbeitendes Objekt, null (wenn neu) und aktuelle Zeile im Grid (wenn bearbeiten)</param>
        private void OpenEditForm(MailversandSperrAdresse mailversandSperrAdresse)
        {
            // using disposes the edit form after it closes, since ShowDialog leaves that to the
            // caller.
            using (MailversandSperrlisteEdit edit = new MailversandSperrlisteEdit(mailversandSperrAdresse))
            {
                edit.ShowDialog(this);
                // The wait cursor is set again because the dialog's message loop usually resets
                // Cursor.Current; the grid is reloaded whatever the dialog returned, so saved
                // changes appear either way.
                Cursor.Current = Cursors.WaitCursor;
                UpdateGrid();
                UpdateStatus();
            }
        }

        /// <summary>
        /// Methode holt aktuelle selektiere MailversandSperrAdresse aus dem Grid raus
        /// </summary>
        /// <returns>selektierte MailversandSperrAdresse aus dem Grid</returns>
        private MailversandSperrAdresse GetCurrentMailversandSperrAdresse()
        {
            Object obj = null;

            // CurrentRow is null when the grid is empty or no row is current; the null-conditional
            // then gives null instead of throwing.
            obj = rGrid.CurrentRow?.DataBoundItem;

            if (obj == null)
                return null;

            // The bound item must be a MailversandSperrAdresse; any other type would throw
            // InvalidCastException.
            return (MailversandSperrAdresse)obj;
        }

        /// <summary>
        /// Methode holt aktualisierte MailversandSperrAdressenliste aus der Datenbank
        /// </summary>
        private void UpdateGrid()
        {
            // Remembers the selected entry by ID, because replacing DataSource rebuilds all rows
            // and the old row objects no longer match.
            Int64? selectedId = null;

            if (rGrid.SelectedRows.Count > 0)
            {
                //Welche MailversandSperrAdresseID ist ausgewählt?
                selectedId = GetCurrentMailversandSperrAdresse()?.MailversandSperrAdresseID;
            }


            // Example: if the entry with ID 7 is selected, the row whose item has ID 7 becomes
            // current again after rebinding; if that entry was deleted meanwhile, no row matches
            // and the grid keeps its own default current row.
            rGrid.DataSource = MailversandSperrAdresseRepository.Current.GetMailversandSperrliste();

            if (selectedId.HasValue)
            {
                // SingleOrDefault expects IDs to be unique in the list; two rows with the same ID
                // would make it throw.
                var row = rGrid.Rows
                .OfType<GridViewRowInfo>()
                .SingleOrDefault(r => ((MailversandSperrAdresse)r.DataBoundItem).MailversandSperrAdresseID == selectedId.Value);

                if (!(row is null)) { rGrid.CurrentRow = row; }
            }
        }

        /// <summary>
        /// Methode legt Steuerelementverarbeitung abhängig von Daten im Grid fest
        /// </summary>
        private void UpdateStatus()
        {
            // Edit and Delete need a selected row, while New and Refresh stay enabled.
            // InitializeComponent starts Edit and Delete disabled until this runs.
            Boolean enabled = rGrid.SelectedRows.Count > 0;

            tsmiEditSperrAdress.Enabled = enabled;
            tsmiDeleteSperrAdresse.Enabled = enabled;

        }

        #endregion

        #region Designer

        /// <summary>
        /// Verwendete Ressourcen freigeben
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen gelöscht werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from the finalizer, where managed components must not
            // be touched.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisierung der Steuerelemente
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tsmiNewSperrAdresse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditSperrAdress = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeleteSperrAdresse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.rGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGrid.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewSperrAdresse,
            this.tsmiEditSperrAdress,
            this.tsmiDeleteSperrAdresse,
            this.tsmiRefresh});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(476, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip";
            // 
            // tsmiNewSperrAdresse
            // 
            this.tsmiNewSperrAdresse.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.tsmiNewSperrAdresse.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsmiNewSperrAdresse.Name = "tsmiNewSperrAdresse";
            this.tsmiNewSperrAdresse.Size = new System.Drawing.Size(57, 20);
            this.tsmiNewSperrAdresse.Text = "Neu";
            this.tsmiNewSperrAdresse.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // tsmiEditSperrAdress
            // 
            this.tsmiEditSperrAdress.Enabled = false;
            this.tsmiEditSperrAdress.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.tsmiEditSperrAdress.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsmiEditSperrAdress.Name = "tsmiEditSperrAdress";
            this.tsmiEditSperrAdress.Size = new System.Drawing.Size(91, 20);
            this.tsmiEditSperrAdress.Text = "Bearbeiten";
            this.tsmiEditSperrAdress.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // tsmiDeleteSperrAdresse
            // 
            this.tsmiDeleteSperrAdresse.Enabled = false;
            this.tsmiDeleteSperrAdresse.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.tsmiDeleteSperrAdresse.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsmiDeleteSperrAdresse.Name = "tsmiDeleteSperrAdresse";
            this.tsmiDeleteSperrAdresse.Size = new System.Drawing.Size(79, 20);
            this.tsmiDeleteSperrAdresse.Text = "Löschen";
            this.tsmiDeleteSperrAdresse.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // tsmiRefresh
            // 
            this.tsmiRefresh.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.tsmiRefresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.tsmiRefresh.Name = "tsmiRefresh";
            this.tsmiRefresh.Size = new System.Drawing.Size(103, 20);
            this.tsmiRefresh.Text = "Aktualisieren";
            this.tsmiRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // rGrid
            // 
            this.rGrid.AutoLayout = false;
            this.rGrid.IDColumnName = null;
            this.rGrid.Location = new System.Drawing.Point(0, 25);
            // 
            // 
            // 
            this.rGrid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.rGrid.MasterTemplate.AllowAddNewRow = false;
            this.rGrid.MasterTemplate.AllowDeleteRow = false;
            this.rGrid.MasterTemplate.AllowEditRow = false;
            this.rGrid.MasterTemplate.AllowRowResize = false;
            this.rGrid.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.rGrid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.rGrid.MasterTemplate.EnableFiltering = true;
            this.rGrid.MasterTemplate.EnableGrouping = false;
            this.rGrid.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.rGrid.Name = "rGrid";
            this.rGrid.ShowAssignedColumnsOnly = false;
            this.rGrid.Size = new System.Drawing.Size(475, 305);
            this.rGrid.TabIndex = 3;
            this.rGrid.TitleText = "";
            this.rGrid.SelectionChanged += new System.EventHandler(this.rGrid_SelectionChanged);
            this.rGrid.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rGrid_CellDoubleClick);
            // 
            // MailversandSperrliste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 330);
            this.Controls.Add(this.rGrid);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "MailversandSperrliste";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mailversand Sperrliste";
            this.Load += new System.EventHandler(this.MailversandSperrliste_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MailversandSperrliste_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rGrid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
