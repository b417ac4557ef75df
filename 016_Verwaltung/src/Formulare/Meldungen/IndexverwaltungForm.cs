/*
 * Shows Meldung records in a filterable, multi-select grid and lets the user add, edit, delete and
 * reload them through a menu strip and a context menu. Loading, refreshing and closing the edit
 * dialog all run through loadDataSourceFacade, which rebinds the grid and tries to keep the
 * current row. onSelectionChanged then enables Edit and Delete only while rows are selected. A
 * non-empty filter list restricts the loaded Meldungen and hides New and Delete.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Data.Repositories.Meldung;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Meldungen
{
    public class MeldungÜbersichtForm : Form
    {
        /// <summary>
        /// Null when the parameterless constructor is used; in that case, as with an empty list,
        /// all Meldungen are loaded.
        /// </summary>
        private readonly List<lanneno.enums.Meldung.Meldung> _filters;

        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem neueMeldungToolStripMenuItem;
        private ToolStripMenuItem editMeldungToolStripMenuItem;
        private ToolStripMenuItem deleteMeldungToolStripMenuItem;
        private ToolStripMenuItem refreshMeldungToolStripMenuItem;
        private LannenoRadGridView Grid;
        private RadContextMenuManager radContextMenuManager;
        private MeldungSqlScriptRadContextMenu _meldungSqlScriptRadContextMenu;

        public MeldungÜbersichtForm()
        {
            InitializeComponent();
        }

        public MeldungÜbersichtForm(List<lanneno.enums.Meldung.Meldung> meldungen)
        {
            InitializeComponent();

            _filters = meldungen;
        }

        private void MeldungÜbersichtFormLoad(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            loadDataSourceFacade();
            onSelectionChanged();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and KeyPreview lets the form see Escape
        /// before the grid does.
        /// </summary>
        private void MeldungÜbersichtFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void neueMeldungToolStripMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            openMeldungForm();
        }

        private void editMeldungToolStripMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            openMeldungForm(Grid.GetSelectedEntityOfType<lanneno.Data.Entities.Meldung.Meldung>());
        }
        
        private void deleteMeldungToolStripMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The context menu first gets the chance to save a script for the selected Meldungen;
            // if that returns false, nothing is deleted.
            if (!_meldungSqlScriptRadContextMenu.SaveSkriptBeforeDelete(Grid.GetSelectedEntitiesOfType<lanneno.Data.Entities.Meldung.Meldung>()))
            {
                return;
            }

            Grid.DeleteEntityOfType<lanneno.Data.Entities.Meldung.Meldung>();
        }

        private void refreshMeldungToolStripMenuItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            loadDataSourceFacade();
        }

        private void gridCellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            openMeldungForm(Grid.GetSelectedEntityOfType<lanneno.Data.Entities.Meldung.Meldung>());
        }

        private void gridSelectionChanged(object sender, EventArgs e)
        {
            onSelectionChanged();
        }

        private void meldungContextMenuDropDownOpened(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Hands the current selection to the menu each time it opens, so its entries act on
            // the rows selected at that moment.
            _meldungSqlScriptRadContextMenu.Init(Grid.GetSelectedEntitiesOfType<lanneno.Data.Entities.Meldung.Meldung>());
        }

        /// <summary>
        /// A null meldung opens the edit form for a new record. The grid is reloaded after the
        /// dialog closes, whatever its result, so it reflects any change made there.
        /// </summary>
        private void openMeldungForm(lanneno.Data.Entities.Meldung.Meldung meldung = null)
        {
            using (var meldungForm = new MeldungEditForm(meldung))
            {
                meldungForm.ShowDialog(this);

                Cursor.Current = Cursors.WaitCursor;

                loadDataSourceFacade();
                onSelectionChanged();
            }
        }

        private void loadDataSourceFacade()
        {
            // The selected Meldung's ID is kept across the rebind. For example, with row 42
            // selected, after reloading the row whose MeldungID is 42 becomes current again; if it
            // is gone, the grid's own current row is left in place.
            var meldungId = (long?)null;
            if (Grid.SelectedRows.Count > 0)
            {
                meldungId = Grid.GetSelectedEntityOfType<lanneno.Data.Entities.Meldung.Meldung>().MeldungID;
            }

            if (_filters != null && _filters.Any())
            {
                neueMeldungToolStripMenuItem.Visible = false;
                deleteMeldungToolStripMenuItem.Visible = false;

                // The enum values are passed to the repository as their integer codes.
                Grid.DataSource = MeldungRepository.Current.Get(_filters.ToArray().Select(value => (int)value).ToList());
            }
            else
            {
                Grid.DataSource = MeldungRepository.Current.Get();
            }

            if (meldungId.HasValue)
            {
                // SingleOrDefault throws if more than one bound row carries the same MeldungID.
                var row = Grid.Rows.OfType<GridViewRowInfo>().SingleOrDefault(gridRow => ((lanneno.Data.Entities.Meldung.Meldung)gridRow.DataBoundItem).MeldungID == meldungId.Value);
                if (row != null)
                {
                    Grid.CurrentRow = row;
                }
            }
        }

        private void onSelectionChanged()
        {
            var hasSelectedElements = Grid.SelectedRows.Count > 0;
            editMeldungToolStripMenuItem.Enabled = hasSelectedElements;
            deleteMeldungToolStripMenuItem.Enabled = hasSelectedElements;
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
        /// Builds the controls. Edit and Delete start disabled, and the grid allows no in-place
        /// add, edit or delete, so all changes go through the menu handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var tableViewDefinition = new TableViewDefinition();
            menuStrip = new MenuStrip();
            neueMeldungToolStripMenuItem = new ToolStripMenuItem();
            editMeldungToolStripMenuItem = new ToolStripMenuItem();
            deleteMeldungToolStripMenuItem = new ToolStripMenuItem();
            refreshMeldungToolStripMenuItem = new ToolStripMenuItem();
            Grid = new LannenoRadGridView(components);
            radContextMenuManager = new RadContextMenuManager();
            _meldungSqlScriptRadContextMenu = new MeldungSqlScriptRadContextMenu();
            menuStrip.SuspendLayout();
            ((ISupportInitialize)Grid).BeginInit();
            ((ISupportInitialize)Grid.MasterTemplate).BeginInit();
            SuspendLayout();

            menuStrip.BackColor = Color.White;
            menuStrip.Items.AddRange(new ToolStripItem[] { neueMeldungToolStripMenuItem, editMeldungToolStripMenuItem, deleteMeldungToolStripMenuItem, refreshMeldungToolStripMenuItem });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(641, 24);
            menuStrip.TabIndex = 2;
            menuStrip.Text = "menuStrip";

            neueMeldungToolStripMenuItem.Image = Resources.icon_add;
            neueMeldungToolStripMenuItem.MergeAction = MergeAction.Remove;
            neueMeldungToolStripMenuItem.Name = "neueMeldungToolStripMenuItem";
            neueMeldungToolStripMenuItem.Size = new Size(57, 20);
            neueMeldungToolStripMenuItem.Text = "Neu";
            neueMeldungToolStripMenuItem.Click += neueMeldungToolStripMenuItemClick;

            editMeldungToolStripMenuItem.Enabled = false;
            editMeldungToolStripMenuItem.Image = Resources.icon_edit;
            editMeldungToolStripMenuItem.MergeAction = MergeAction.Remove;
            editMeldungToolStripMenuItem.Name = "editMeldungToolStripMenuItem";
            editMeldungToolStripMenuItem.Size = new Size(91, 20);
            editMeldungToolStripMenuItem.Text = "Bearbeiten";
            editMeldungToolStripMenuItem.Click += editMeldungToolStripMenuItemClick;

            deleteMeldungToolStripMenuItem.Enabled = false;
            deleteMeldungToolStripMenuItem.Image = Resources.icon_delete;
            deleteMeldungToolStripMenuItem.MergeAction = MergeAction.Remove;
            deleteMeldungToolStripMenuItem.Name = "deleteMeldungToolStripMenuItem";
            deleteMeldungToolStripMenuItem.Size = new Size(79, 20);
            deleteMeldungToolStripMenuItem.Text = "Löschen";
            deleteMeldungToolStripMenuItem.Click += deleteMeldungToolStripMenuItemClick;

            refreshMeldungToolStripMenuItem.Image = Resources.icon_refresh;
            refreshMeldungToolStripMenuItem.MergeAction = MergeAction.Remove;
            refreshMeldungToolStripMenuItem.Name = "refreshMeldungToolStripMenuItem";
            refreshMeldungToolStripMenuItem.Size = new Size(103, 20);
            refreshMeldungToolStripMenuItem.Text = "Aktualisieren";
            refreshMeldungToolStripMenuItem.Click += refreshMeldungToolStripMenuItemClick;

            Grid.AutoLayout = false;
            Grid.Dock = DockStyle.Fill;
            Grid.HierachyLevel = 0;
            Grid.IDColumnName = null;
            Grid.Location = new Point(0, 24);
            Grid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            Grid.MasterTemplate.AllowAddNewRow = false;
            Grid.MasterTemplate.AllowDeleteRow = false;
            Grid.MasterTemplate.AllowEditRow = false;
            Grid.MasterTemplate.AllowRowResize = false;
            Grid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            Grid.MasterTemplate.EnableFiltering = true;
            Grid.MasterTemplate.EnableGrouping = false;
            Grid.MasterTemplate.MultiSelect = true;
            Grid.MasterTemplate.ViewDefinition = tableViewDefinition;
            Grid.Name = "Grid";
            radContextMenuManager.SetRadContextMenu(Grid, _meldungSqlScriptRadContextMenu);
            Grid.SelectedTemplate = null;
            Grid.ShowAssignedColumnsOnly = false;
            Grid.Size = new Size(641, 570);
            Grid.TabIndex = 3;
            Grid.TitleText = "Meldungen";
            Grid.SelectionChanged += gridSelectionChanged;
            Grid.CellDoubleClick += gridCellDoubleClick;

            _meldungSqlScriptRadContextMenu.DropDownOpened += meldungContextMenuDropDownOpened;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(641, 594);
            Controls.Add(Grid);
            Controls.Add(menuStrip);
            KeyPreview = true;
            Name = "MeldungÜbersichtForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Meldungen";
            Load += MeldungÜbersichtFormLoad;
            KeyDown += MeldungÜbersichtFormKeyDown;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ((ISupportInitialize)Grid.MasterTemplate).EndInit();
            ((ISupportInitialize)Grid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
