/*
 * Shows all signatures from SignaturRepository in a read-only, multi-select grid and lets the user
 * create, edit, delete and reload them through the menu or a double-click. Create and edit open
 * SignaturEditForm modally, and delete asks for confirmation and removes only signatures not
 * assigned to an employee. After each change Fill rebinds the grid and tries to keep the
 * previously current signature. ToggleButtons then matches the edit and delete items and the
 * double-click handler to the selection.
 */
using lanneno.Data.Entities.Signaturen;
using lanneno.Data.Repositories.Signaturen;
using LANNENO.UI.Winforms.UI.Forms;
using Verwaltung.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Manager;
using lanneno.SQL;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Signaturen
{
    /// <summary>
    /// Übersicht für Signaturen
    /// </summary>
    public class SignaturenUebersichtForm : Form
    {
        #region Felder

        /// <summary>
        /// Container, benötigt für Disposing
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Das Menu des Formulares
        /// </summary>
        private MenuStrip HauptMenu;
        private ToolStripMenuItem mnuFileNew;
        private ToolStripMenuItem mnuFileEdit;
        private ToolStripMenuItem mnuFileDelete;
        private ToolStripMenuItem mnuFileRefresh;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdSignaturen;
        #endregion

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SignaturenUebersichtForm"/> Klasse
        /// </summary>
        public SignaturenUebersichtForm()
        {
            // Builds the controls and wires the Load, KeyDown, menu and grid events; edit and
            // delete start disabled until ToggleButtons runs.
            InitializeComponent();
        }

        #region Methoden

        /// <summary>
        /// Erstellt die Ansicht
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Fill();
            ToggleButtons();
        }

        /// <summary>
        /// Schließt das Formular, wenn Escape gedrückt wird
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // KeyPreview is set in InitializeComponent, so Escape reaches the form even while
                // the grid has focus; assigning DialogResult closes a form shown with ShowDialog.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Erstellt die neue Signatur
        /// </summary>
        private void mnuFileNew_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenSignaturBearbeitung(null);
        }

        /// <summary>
        /// Öffnet die Signaturbearbeitung
        /// </summary>
        private void mnuFileEdit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenSignaturBearbeitung(CurrentItem());
        }

        /// <summary>
        /// Löscht den ausgewählten Eintrag.
        /// </summary>
        private void mnuFileDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var result = DialogResult.None;
            var anzahl = this.grdSignaturen.SelectedRows.Count;
            // With several rows selected, one bulk dialog gets the count, so three rows give
            // frmMehrfachLöschenAbfrage(3); otherwise the question names the current signature.
            if (anzahl > 1)
            {
                using (var frmLöschen = new frmMehrfachLöschenAbfrage(anzahl))
                {
                    result = frmLöschen.ShowDialog(this);
                }
            }
            else
            {
                Signatur signatur = CurrentItem();
                result = MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die Signatur " + signatur.Name + " wirklich löschen?");
            }

            // Yes or OK both count as confirmation, whichever of the two dialogs asked.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // The selected items are copied into a list before any delete runs.
                foreach (var item in this.grdSignaturen.SelectedRows.AsEnumerable().Select(row => (Signatur)row.DataBoundItem).ToList())
                {

                    // Each signature is checked on its own: assigned ones are kept with one
                    // warning each and the rest are deleted, so a bulk delete can succeed only in
                    // part.
                    if (!SignaturRepository.Current.IstZugewiesen(item.SignaturID))
                    {
                        SqlAccessor.Delete(item, "signatur");
                    }
                    else
                    {
                        MessageBoxLanneno.ShowWarningMessage("Die Signatur " + item.Name + " kann nicht gelöscht werden da sie einem Mitarbeiter zugewiesen ist");
                    }
                }
                // If the previous current signature was deleted, Fill finds no row with its ID and
                // leaves the current row as the rebind set it.
                Fill();
                ToggleButtons();
            }
        }

        /// <summary>
        /// Aktualisiert die Liste
        /// </summary>
        private void mnuFileRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Fill();
        }

        /// <summary>
        /// Wechselt in den Editiermodus bei Doppelklick in die Tabelle
        /// </summary>
        private void grdSignaturen_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenSignaturBearbeitung(CurrentItem());
        }

        /// <summary>
        /// Ändert den Status der Buttons
        /// </summary>
        private void grdSignaturen_SelectionChanged(object sender, EventArgs e)
        {
            ToggleButtons();
        }


        /// <summary>
        /// Öffnet die Signaturbearbeitung
        /// </summary>
        private void OpenSignaturBearbeitung(Signatur signatur)
        {
            using (SignaturEditForm dlg = new SignaturEditForm(signatur))
            {
                dlg.ShowDialog(this);
                // The grid is reloaded whatever the dialog returned, so a cancelled edit still
                // refreshes the list.
                Cursor.Current = Cursors.WaitCursor;
                Fill();
                ToggleButtons();
            }
        }

        /// <summary>
        /// Holt das aktuelle Item
        /// </summary>
        private Signatur CurrentItem()
        {
            // Yields null when the grid has no current row.
            return (Signatur)this.grdSignaturen.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        /// Befüllt den Grid
        /// </summary>
        private void Fill()
        {   
            // The current signature's ID is captured before rebinding, because the rows are
            // rebuilt from the new DataSource and the selection can only be found again by ID.
            long? activeID = null;
            if (this.grdSignaturen.SelectedRows.Count > 0)
            {
                activeID = CurrentItem().SignaturID;
            }

            this.grdSignaturen.DataSource = SignaturRepository.Current.Get();

            if (activeID != null)
            {
                // SingleOrDefault expects at most one row per SignaturID.
                var row = this.grdSignaturen.Rows.OfType<GridViewRowInfo>().SingleOrDefault(rw => ((Signatur)rw.DataBoundItem).SignaturID == activeID.Value);

                if (row != null)
                {
                    this.grdSignaturen.CurrentRow = row;
                }
            }
        }

        /// <summary>
        /// Ändert den Status der Buttons
        /// </summary>
        private void ToggleButtons()
        {
            bool enabled = this.grdSignaturen.SelectedRows.Count > 0;
            this.mnuFileEdit.Enabled = enabled;
            this.mnuFileDelete.Enabled = enabled;

            if (!enabled)
            {
                // With no selection the double-click handler is removed, so double-clicking cannot
                // open the editor.
                this.grdSignaturen.CellDoubleClick -= grdSignaturen_CellDoubleClick;
            }
            else
            {
                // Removing before adding keeps exactly one subscription: ToggleButtons runs on
                // every selection change, and a plain += would stack handlers and open the editor
                // once per stacked copy.
                this.grdSignaturen.CellDoubleClick -= grdSignaturen_CellDoubleClick;
                this.grdSignaturen.CellDoubleClick += grdSignaturen_CellDoubleClick;
            }
        }

        #endregion

        /// <summary>
        /// Disposed alle Ressourcen
        /// </summary>
        /// <param name="disposing">true wenn managed Ressourcen disposed werden sollen, false sonst</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the container the grid was created with; base.Dispose then releases the
            // form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erstellt alle Controls des Formulars.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.HauptMenu = new System.Windows.Forms.MenuStrip();
            this.mnuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.grdSignaturen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.HauptMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignaturen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignaturen.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // HauptMenu
            // 
            this.HauptMenu.BackColor = System.Drawing.Color.White;
            this.HauptMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileNew,
            this.mnuFileEdit,
            this.mnuFileDelete,
            this.mnuFileRefresh});
            this.HauptMenu.Location = new System.Drawing.Point(0, 0);
            this.HauptMenu.Name = "HauptMenu";
            this.HauptMenu.Size = new System.Drawing.Size(734, 24);
            this.HauptMenu.TabIndex = 2;
            this.HauptMenu.Text = "menuStrip1";
            // 
            // mnuFileNew
            // 
            this.mnuFileNew.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.mnuFileNew.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnuFileNew.Name = "mnuFileNew";
            this.mnuFileNew.Size = new System.Drawing.Size(57, 20);
            this.mnuFileNew.Text = "Neu ...";
            this.mnuFileNew.Click += new System.EventHandler(this.mnuFileNew_Click);
            // 
            // mnuFileEdit
            // 
            this.mnuFileEdit.Enabled = false;
            this.mnuFileEdit.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.mnuFileEdit.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnuFileEdit.Name = "mnuFileEdit";
            this.mnuFileEdit.Size = new System.Drawing.Size(91, 20);
            this.mnuFileEdit.Text = "Bearbeiten ..";
            this.mnuFileEdit.Click += new System.EventHandler(this.mnuFileEdit_Click);
            // 
            // mnuFileDelete
            // 
            this.mnuFileDelete.Enabled = false;
            this.mnuFileDelete.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.mnuFileDelete.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnuFileDelete.Name = "mnuFileDelete";
            this.mnuFileDelete.Size = new System.Drawing.Size(79, 20);
            this.mnuFileDelete.Text = "Löschen...";
            this.mnuFileDelete.Click += new System.EventHandler(this.mnuFileDelete_Click);
            // 
            // mnuFileRefresh
            // 
            this.mnuFileRefresh.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.mnuFileRefresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mnuFileRefresh.Name = "mnuFileRefresh";
            this.mnuFileRefresh.Size = new System.Drawing.Size(103, 20);
            this.mnuFileRefresh.Text = "Aktualisieren ...";
            this.mnuFileRefresh.Click += new System.EventHandler(this.mnuFileRefresh_Click);
            // 
            // grdSignaturen
            // 
            this.grdSignaturen.AutoLayout = false;
            this.grdSignaturen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSignaturen.IDColumnName = null;
            this.grdSignaturen.Location = new System.Drawing.Point(0, 24);
            // 
            // 
            // 
            this.grdSignaturen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdSignaturen.MasterTemplate.AllowAddNewRow = false;
            this.grdSignaturen.MasterTemplate.AllowDeleteRow = false;
            this.grdSignaturen.MasterTemplate.AllowEditRow = false;
            this.grdSignaturen.MasterTemplate.AllowRowResize = false;
            this.grdSignaturen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disabled;
            this.grdSignaturen.MasterTemplate.EnableFiltering = true;
            this.grdSignaturen.MasterTemplate.EnableGrouping = false;
            this.grdSignaturen.MasterTemplate.MultiSelect = true;
            this.grdSignaturen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdSignaturen.Name = "grdSignaturen";
            this.grdSignaturen.ShowAssignedColumnsOnly = false;
            this.grdSignaturen.Size = new System.Drawing.Size(734, 507);
            this.grdSignaturen.TabIndex = 3;
            this.grdSignaturen.TitleText = "Signatur";
            this.grdSignaturen.SelectionChanged += new System.EventHandler(this.grdSignaturen_SelectionChanged);
            this.grdSignaturen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdSignaturen_CellDoubleClick);
            // 
            // SignaturenUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(734, 531);
            this.Controls.Add(this.grdSignaturen);
            this.Controls.Add(this.HauptMenu);
            this.KeyPreview = true;
            this.Name = "SignaturenUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Signaturenübersicht";
            this.Load += new System.EventHandler(this.OnLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnKeyDown);
            this.HauptMenu.ResumeLayout(false);
            this.HauptMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignaturen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSignaturen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
