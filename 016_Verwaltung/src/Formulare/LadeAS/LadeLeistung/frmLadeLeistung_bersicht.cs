/*
 * Shows the power entries of one order position in a Telerik grid and lets the user add, edit,
 * delete and reorder them. Every change goes through the repository or SqlAccessor and is then
 * followed by LoadData. LoadData refetches the list into the leistungen field, rebinds the grid,
 * sets up the lookup column and restores the previously current row by ID. UpdateMenuState runs
 * after each reload and on every selection change, so Edit and Remove are enabled only while a row
 * is selected. New refuses to open the edit form once the loaded list holds maxPowerEntryPerPos
 * entries.
 */
using LANNENO.UI.Winforms.UI.Forms;
using lanneno.Data.Entities.LadeAS.LadeLeistung;

using lanneno.Data.Repositories.LadeAS;

using lanneno.Manager;




using System;



using System.Collections.Generic;

using System.ComponentModel;

using System.Linq;



using System.Windows.Forms;

using Telerik.WinControls.UI;
using lanneno.SQL;

namespace Verwaltung.Formulare.LadeAS.LadeLeistung
{
    public class frmLadeLeistungÜbersicht : Form
    {
        #region Felder




        private IContainer components;

        #endregion

        #region Konstruktoren und der Destruktor

        /// <summary>
        /// idOrderPos selects whose entries are loaded and is passed to the edit form.
        /// maxPowerEntryPerPos caps how many entries the New command allows.
        /// </summary>
        public frmLadeLeistungÜbersicht(long idOrderPos, int maxPowerEntryPerPos)
        {
            this.InitializeComponent();
            this.idOrderPos = idOrderPos;
            this.maxPowerEntryPerPos = maxPowerEntryPerPos;
        }

        #endregion

        #region Event-Methoden

        private void frmLadeLeistungÜbersicht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // LoadData runs before UpdateMenuState so the menu reflects the selection of the
            // freshly bound grid.
            this.LoadData();
            this.UpdateMenuState();
        }

        private void frmLadeLeistungÜbersicht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult closes a form shown with ShowDialog. KeyPreview is set in
                // InitializeComponent, so Escape reaches this handler even while the grid has
                // focus.
                DialogResult = DialogResult.Cancel;
            }
        }

        #region Menu

        private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The count comes from the list of the last LoadData. Example: with a cap of 3 and
            // three loaded entries, 3 >= 3 shows the message and no edit form opens.
            if (this.leistungen.Count >= this.maxPowerEntryPerPos)
            {
                MessageBoxLanneno.ShowExclamationMessage(String.Format("#Edit_qVpNV2agudG_Format", this.maxPowerEntryPerPos));
                return;
            }

            this.OpenEdit(null);
        }

        private void editToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The current row can be empty even with the item enabled, in which case null is
            // passed on just as New does.
            LadeOrderPositionLeistung p = this.GetSelectedEntry();
            this.OpenEdit(p);
        }

        private void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult drslt = DialogResult.None;
            // Two or more selected rows get the multi-delete confirmation, and a single row gets
            // the question box.
            int c = this.grid.SelectedRows.Count;
            if (c > 1)
            {
                // mehrfach löschen
                using (frmMehrfachLöschenAbfrage frm = new frmMehrfachLöschenAbfrage(c))
                {
                    drslt = frm.ShowDialog(this);
                }
            }
            else
            {
                drslt = MessageBoxLanneno.ShowQuestionMessage("#Edit_FrauGpZzxbK8pl");
            }
            // OK or Yes from either dialog confirms the delete.
            if (drslt == DialogResult.Yes || drslt == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // ToList snapshots the selection before any delete runs, and each entry is removed
                // by its ID with one repository call per row.
                foreach (var row in this.grid.SelectedRows.AsEnumerable().ToList())
                    LadeOrderPositionLeistungRepository.Current.Delete(((LadeOrderPositionLeistung)row.DataBoundItem).ID);
                this.LoadData();
                this.UpdateMenuState();
            }
        }

        private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.LoadData();
        }


        private void aufwaertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Ascending moves the entry one row up and Descending one row down.
            this.MoveEntry(SortOrder.Ascending);
        }

        private void abwaertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.MoveEntry(SortOrder.Descending);
        }

        #endregion


        private void grid_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeOrderPositionLeistung entry = this.GetSelectedEntry();
            this.OpenEdit(entry);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            this.UpdateMenuState();
        }

        #endregion

        #region Methoden


        #region Übersicht

        /// <summary>
        /// The list is reloaded whatever the dialog returned, so saved changes appear and LoadData
        /// keeps the current row.
        /// </summary>
        private void OpenEdit(LadeOrderPositionLeistung entry)
        {
            using (frmLadeLeistungEdit frm = new frmLadeLeistungEdit(entry, this.idOrderPos))
            {
                frm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                this.LoadData();
                this.UpdateMenuState();
            }
        }

        /// <summary>
        /// Uses the grid's current row, not SelectedRows, and returns null when there is no current
        /// row or it has no bound item.
        /// </summary>
        private LadeOrderPositionLeistung GetSelectedEntry()
        {
            if (this.grid.CurrentRow?.DataBoundItem == null)
            {
                return null;
            }

            return (LadeOrderPositionLeistung)this.grid.CurrentRow.DataBoundItem;
        }

        private void LoadData()
        {
            long? id = null;
            // Remembers the current entry's ID before rebinding so it can be made current again
            // afterwards.
            if (this.grid.SelectedRows.Count > 0)
            {
                id = this.GetSelectedEntry().ID;
            }

            this.leistungen = LadeOrderPositionLeistungRepository.Current.GetLeistungsPositionen(this.idOrderPos);
            this.grid.DataSource = this.leistungen;
            this.SetupColumns();

            if (id.HasValue)
            {
                // Matches by ID because the rows are now bound to the newly loaded list.
                // SingleOrDefault leaves the current row unchanged when the entry is gone, as
                // after a delete.
                var roiw = this.grid.Rows.OfType<GridViewRowInfo>()
                    .SingleOrDefault(row => ((LadeOrderPositionLeistung)row.DataBoundItem).ID == id.Value);
                if (roiw != null)
                {
                    this.grid.CurrentRow = roiw;
                }
            }
        }

        private void MoveEntry(SortOrder sortOrder)
        {
            LadeOrderPositionLeistung b = this.GetSelectedEntry();
            if (b == null)
            {
                return;
            }

            if ((sortOrder == SortOrder.None))
                throw new InvalidOperationException("#Edit_PamtgTE3Dzx");

            // Takes the order shown by the grid rows. Example: moving the third entry (d = 2) up
            // gives e = 1. Moving the first up gives -1, and moving the last down gives Count;
            // both return without changes.
            var c = this.grid.Rows.Select(row => row.DataBoundItem).Cast<LadeOrderPositionLeistung>().ToList();
            var d = c.IndexOf(b);
            var e = sortOrder == SortOrder.Ascending ? d - 1 : d + 1;
            if (e < 0 || e > c.Count - 1)
            {
                return;
            }

            // Removes the entry and reinserts it at the target index, so its neighbour shifts by
            // one. Example: [A, B, C] with C moved up becomes [A, B] and then [A, C, B].
            var m = c.Except(new[] { b }).ToList();
            m.Insert(e, b);

            // Renumbers every entry from 1 in the new order and writes each one, so Position
            // values stay consecutive even if they had gaps before. With n entries this makes n
            // updates.
            var j = 1;
            foreach (var pos in m)
            {
                pos.Position = j;
                j++;
                SqlAccessor.Update(pos);
            }

            // The reload makes the moved entry current again by its ID, so repeated moves keep
            // acting on the same entry.
            this.LoadData();
        }

        private void UpdateMenuState()
        {
            // Only Edit and Remove depend on the selection, while New, Refresh and the sort items
            // stay enabled.
            var dt = this.grid.SelectedRows.Count > 0;
            this.editToolStripMenuItem.Enabled = dt;
            this.removeToolStripMenuItem.Enabled = dt;
        }

        private void SetupColumns()
        {
            this.grid.Columns.Remove(nameof(LadeOrderPositionLeistung.IDLeistung));

            GridViewComboBoxColumn leistungColumn = null;
            // Reuses the column from an earlier call, so repeated reloads don't add it twice.
            if (this.grid.Columns.Any(col => col.Name == $"{nameof(LadeLeistung)}"))
            {
                leistungColumn = (GridViewComboBoxColumn)this.grid.Columns[$"{nameof(LadeLeistung)}"];
            }
            else
            {
                leistungColumn = new GridViewComboBoxColumn()
                {
                    Name = $"{nameof(LadeLeistung)}",
                    FieldName = $"{nameof(LadeLeistung)}",
                    HeaderText = "#Edit_DUwIzcN8zw5"
                };
                this.grid.Columns.Add(leistungColumn);
            }

            // The combo column shows Beschreibung and matches values by ID. Its lookup list is
            // fetched again on every reload.
            leistungColumn.DisplayMember = nameof(lanneno.Data.Entities.LadeAS.LadeLeistung.LadeLeistung.Beschreibung);
            leistungColumn.ValueMember = nameof(lanneno.Data.Entities.LadeAS.LadeLeistung.LadeLeistung.ID);
            leistungColumn.DataSource = LadeLeistungRepository.Current.GetLadeLeistungen();
        }

        #endregion


        #endregion

        #region Komponentengestaltung

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        ///     Required method for Designer support - do not modify the contents of this method with the code
        ///     editor.
        /// </summary>
        /// <remarks>
        ///     Required method for Designer support - do not modify the contents of this method with the code
        ///     editor.
        /// </remarks>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLadeLeistungÜbersicht));
            TableViewDefinition tableViewDefinition3 = new TableViewDefinition();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aufwaertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abwaertsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).BeginInit();
            this.SuspendLayout();

            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.refreshToolStripMenuItem,
            this.sortierenToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "startLauflisteEventStrip";
            this.menuStrip.Size = new System.Drawing.Size(952, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";

            this.newToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.newToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.newToolStripMenuItem.Text = "&Neu";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            this.editToolStripMenuItem.Enabled = false;
            this.editToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.editToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.editToolStripMenuItem.Text = "B&earbeiten";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            this.removeToolStripMenuItem.Enabled = false;
            this.removeToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.removeToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.removeToolStripMenuItem.Text = "&Entfernen";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            this.refreshToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.refreshToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.refreshToolStripMenuItem.Text = "Aktualisieren";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            this.sortierenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.aufwaertsToolStripMenuItem,
            this.abwaertsToolStripMenuItem});
            this.sortierenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SortierenToolStripMenuItem.Image")));
            this.sortierenToolStripMenuItem.Name = "SortierenToolStripMenuItem";
            this.sortierenToolStripMenuItem.Size = new System.Drawing.Size(98, 20);
            this.sortierenToolStripMenuItem.Text = "Sortieren";
            this.aufwaertsToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_publish;
            this.aufwaertsToolStripMenuItem.Name = "AufwärtsToolStripMenuItem";
            this.aufwaertsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aufwaertsToolStripMenuItem.Text = "Nach oben";
            this.aufwaertsToolStripMenuItem.Click += new System.EventHandler(this.aufwaertsToolStripMenuItem_Click);
            this.abwaertsToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_revoke;
            this.abwaertsToolStripMenuItem.Name = "AbwärtsToolStripMenuItem";
            this.abwaertsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.abwaertsToolStripMenuItem.Text = "Nach unten";
            this.abwaertsToolStripMenuItem.Click += new System.EventHandler(this.abwaertsToolStripMenuItem_Click);

            this.grid.AutoLayout = false;
            this.grid.IDColumnName = null;
            this.grid.Location = new System.Drawing.Point(0, 25);

            this.grid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.grid.MasterTemplate.AllowAddNewRow = false;
            this.grid.MasterTemplate.AllowDeleteRow = false;
            this.grid.MasterTemplate.AllowEditRow = false;
            this.grid.MasterTemplate.AllowRowResize = false;
            this.grid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.grid.MasterTemplate.EnableFiltering = true;
            this.grid.MasterTemplate.EnableGrouping = false;
            this.grid.MasterTemplate.MultiSelect = true;
            this.grid.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.grid.Name = nameof(grid);
            this.grid.ShowAssignedColumnsOnly = false;
            this.grid.Size = new System.Drawing.Size(952, 569);
            this.grid.TabIndex = 3;
            this.grid.TitleText = "Lauflisten Übersicht";
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            this.grid.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grid_CellDoubleClick);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 594);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.menuStrip);
            this.KeyPreview = true;
            this.Name = "frmLauflisten??scheZuordnung";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lauflisten";
            this.Load += new System.EventHandler(this.frmLadeLeistungÜbersicht_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLadeLeistungÜbersicht_KeyDown);

            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Felder
        private readonly long idOrderPos;
        private readonly int maxPowerEntryPerPos;
        /// <summary>
        /// Filled by each LoadData and bound as the grid's data source. The New command counts it
        /// against maxPowerEntryPerPos.
        /// </summary>
        private List<LadeOrderPositionLeistung> leistungen;
        #endregion

        #region Windows-Formular-Designer generierter Code
        private MenuStrip menuStrip;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem removeToolStripMenuItem;
        private ToolStripMenuItem refreshToolStripMenuItem;
        /// <summary>
        /// MultiSelect is enabled in InitializeComponent, which lets Remove delete several rows at
        /// once.
        /// </summary>
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grid;
        private ToolStripMenuItem sortierenToolStripMenuItem;
        private ToolStripMenuItem aufwaertsToolStripMenuItem;
        private ToolStripMenuItem abwaertsToolStripMenuItem;
        #endregion
    }
}
