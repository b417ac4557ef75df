/*
 * Shows every FormButton from FormButtonRepository in a multi-select grid, with menu items to
 * create, edit, delete and reload entries. Loading, refreshing, an edit dialog closed with OK, and
 * a confirmed deletion all go through LoadReferences, which rebinds the grid and reselects the
 * previously selected button by FormButtonID. CheckSelection then enables Edit and Delete only
 * while at least one row is selected. Before deleting, the SQL script context menu is asked to
 * save a script for the selected buttons, and a false answer stops the deletion. The same menu is
 * re-initialized with the current selection each time it opens.
 */
using Microsoft.Extensions.DependencyInjection;
using lanneno.Data.Entities.Berechtigungen;
using lanneno.Data.Entities.Berechtigungen.Button;
using lanneno.Data.Repositories;
using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu;
using Mapster;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Buttons
{
    public class ButtonsUebersichtForm : Form
    {
        #region Felder

        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem newToolStripMenuItem;
        private ToolStripMenuItem editToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private LannenoRadGridView buttonsGrid;
        private RadContextMenuManager contextMenuManager;
        private ButtonSqlScriptRadContextMenu buttonSqlScript;

        #endregion

        #region Konstruktor

        public ButtonsUebersichtForm()
        {
#pragma warning disable CS8602 // Dereferenzierung eines möglichen Nullverweises.
            // Writes a trace entry through the logger resolved from IoC.Container; GetService is
            // annotated as possibly returning null, hence the suppressed warning.
            IoC.Container.GetService<ILogger<ButtonsUebersichtForm>>().LogTrace();
#pragma warning restore CS8602 // Dereferenzierung eines möglichen Nullverweises.
            InitializeComponent();
        }

        #endregion

        #region Ereignissmethoden

        /// <summary>
        /// Data is bound before CheckSelection so the menu states match any selection the binding
        /// produces.
        /// </summary>
        private void ButtonDefinitionUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadReferences();
            CheckSelection();
        }

        private void ButtonsUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog; KeyPreview
            // lets the form see Escape even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The cast selects the single-button overload, and null opens the edit dialog for a
            // new entry.
            EditForm((FormButton)null);
        }

        private void EditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // One row uses the single-entity overload and several rows use the list overload; with
            // no selection nothing happens.
            if (buttonsGrid.SelectedRows.Count == 1)
            {
                EditForm(buttonsGrid.GetSelectedEntityOfType<FormButton>());
            }
            else if (buttonsGrid.SelectedRows.Count > 1)
            {
                EditForm(buttonsGrid.GetSelectedEntitiesOfType<FormButton>());
            }
        }

        private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A false result aborts before any row is removed.
            if (!buttonSqlScript.SaveSkriptBeforeDelete(buttonsGrid.GetSelectedEntitiesOfType<FormButton>()))
            {
                return;
            }

            this.DeleteFromGrid<FormButton>(buttonsGrid);
        }

        private void RefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            LoadReferences();
        }

        private void ButtonsGrid_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            EditForm(buttonsGrid.GetSelectedEntityOfType<FormButton>());
        }

        private void ButtonsGrid_SelectionChanged(object sender, EventArgs e)
        {
            CheckSelection();
        }

        private void GridDropDownMenu_DropDownOpened(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            buttonSqlScript.Init(buttonsGrid.GetSelectedEntitiesOfType<FormButton>());
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Opens the edit dialog modally for one button; only OK triggers a reload, but the menu
        /// states are refreshed in every case.
        /// </summary>
        private void EditForm(FormButton button)
        {
            using (ButtonsEditForm pEditForm = new(button))
            {
                DialogResult pResult = pEditForm.ShowDialog(this);
                // The wait cursor is set again after the modal dialog returns, because a reload
                // may follow.
                Cursor.Current = Cursors.WaitCursor;

                if (pResult == DialogResult.OK)
                {
                    LoadReferences();
                }

                CheckSelection();
            }
        }

        /// <summary>
        /// Same flow as the single-button overload, for several selected buttons at once.
        /// </summary>
        private void EditForm(List<FormButton> buttons)
        {
            using (ButtonsEditForm pEditForm = new(buttons))
            {
                DialogResult pResult = pEditForm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;

                if (pResult == DialogResult.OK)
                {
                    LoadReferences();
                }

                CheckSelection();
            }
        }

        /// <summary>
        /// Rebinds the grid and keeps the selection. For example, if the button with ID 42 was
        /// selected, the row whose item has FormButtonID 42 becomes CurrentRow again. If that
        /// button is gone, no row matches and CurrentRow is left as the grid set it.
        /// SingleOrDefault throws if two rows carry the same ID.
        /// </summary>
        private void LoadReferences()
        {
            long? pId = null;

            if (buttonsGrid.SelectedRows.Count > 0)
            {
                pId = buttonsGrid.GetSelectedEntityOfType<FormButton>().FormButtonID;
            }

            buttonsGrid.DataSource = FormButtonRepository.Current.Get();

            if (pId.HasValue == false)
            {
                return;
            }

            GridViewRowInfo pGridViewRow = buttonsGrid.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row =>
            {
                FormButton button = (FormButton)row.DataBoundItem;

                return button.FormButtonID == pId.Value;
            });

            if (pGridViewRow != null)
            {
                buttonsGrid.CurrentRow = pGridViewRow;
            }
        }

        private void CheckSelection()
        {
            bool pIsSelected = buttonsGrid.SelectedRows.Count > 0;

            editToolStripMenuItem.Enabled = pIsSelected;
            deleteToolStripMenuItem.Enabled = pIsSelected;
        }

        /// <summary>
        /// Removes the selected rows from the grid. Only when that returns OK is each removed item
        /// deleted in the repository, before the grid is reloaded and the menu states are
        /// refreshed.
        /// </summary>
        private void DeleteFromGrid<T>(LannenoRadGridView grid) where T : class
        {
            (DialogResult pResult, List<T> pDeletedItems) = grid.DeleteSelectedRows<T>(true);

            if (pResult != DialogResult.OK)
            {
                return;
            }

            foreach (T pItem in pDeletedItems)
            {
                FormButtonRepository.Current.Delete(pItem as FormButton);
            }

            LoadReferences();
            CheckSelection();
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Edit and Delete start disabled until CheckSelection enables them. The SQL script menu is
        /// attached to the grid through contextMenuManager, and its DropDownOpened event is wired
        /// to initialize it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition = new TableViewDefinition();
            menuStrip = new MenuStrip();
            newToolStripMenuItem = new ToolStripMenuItem();
            editToolStripMenuItem = new ToolStripMenuItem();
            deleteToolStripMenuItem = new ToolStripMenuItem();
            refreshToolStripMenuItem = new ToolStripMenuItem();
            buttonsGrid = new LannenoRadGridView(components);
            buttonSqlScript = new ButtonSqlScriptRadContextMenu();
            contextMenuManager = new RadContextMenuManager();
            menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)buttonsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonsGrid.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.BackColor = System.Drawing.Color.White;
            menuStrip.Items.AddRange(new ToolStripItem[] { newToolStripMenuItem, editToolStripMenuItem, deleteToolStripMenuItem, refreshToolStripMenuItem });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(670, 24);
            menuStrip.TabIndex = 2;
            menuStrip.Text = "menuStrip";
            // 
            // newToolStripMenuItem
            // 
            newToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_add;
            newToolStripMenuItem.MergeAction = MergeAction.Remove;
            newToolStripMenuItem.Name = "newToolStripMenuItem";
            newToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            newToolStripMenuItem.Text = "Neu";
            newToolStripMenuItem.Click += new EventHandler(NewToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            editToolStripMenuItem.Enabled = false;
            editToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_edit;
            editToolStripMenuItem.MergeAction = MergeAction.Remove;
            editToolStripMenuItem.Name = "editToolStripMenuItem";
            editToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            editToolStripMenuItem.Text = "Bearbeiten";
            editToolStripMenuItem.Click += new EventHandler(EditToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            deleteToolStripMenuItem.Enabled = false;
            deleteToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_delete;
            deleteToolStripMenuItem.MergeAction = MergeAction.Remove;
            deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            deleteToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            deleteToolStripMenuItem.Text = "Löschen";
            deleteToolStripMenuItem.Click += new EventHandler(DeleteToolStripMenuItem_Click);
            // 
            // refreshToolStripMenuItem
            // 
            refreshToolStripMenuItem.Image = Verwaltung.Properties.Resources.icon_refresh;
            refreshToolStripMenuItem.MergeAction = MergeAction.Remove;
            refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            refreshToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            refreshToolStripMenuItem.Text = "Aktualisieren";
            refreshToolStripMenuItem.Click += new EventHandler(RefreshToolStripMenuItem_Click);
            // 
            // buttonsGrid
            // 
            buttonsGrid.AutoLayout = false;
            buttonsGrid.Dock = DockStyle.Fill;
            buttonsGrid.HierachyLevel = 0;
            buttonsGrid.IDColumnName = null;
            buttonsGrid.Location = new System.Drawing.Point(0, 24);
            buttonsGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            buttonsGrid.MasterTemplate.AllowAddNewRow = false;
            buttonsGrid.MasterTemplate.AllowDeleteRow = false;
            buttonsGrid.MasterTemplate.AllowEditRow = false;
            buttonsGrid.MasterTemplate.AllowRowResize = false;
            buttonsGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            buttonsGrid.MasterTemplate.EnableFiltering = true;
            buttonsGrid.MasterTemplate.EnableGrouping = false;
            buttonsGrid.MasterTemplate.MultiSelect = true;
            buttonsGrid.MasterTemplate.ViewDefinition = tableViewDefinition;
            buttonsGrid.Name = "buttonsGrid";
            contextMenuManager.SetRadContextMenu(buttonsGrid, buttonSqlScript);
            buttonsGrid.SelectedTemplate = null;
            buttonsGrid.ShowAssignedColumnsOnly = false;
            buttonsGrid.Size = new System.Drawing.Size(670, 566);
            buttonsGrid.TabIndex = 3;
            buttonsGrid.TitleText = "Buttons";
            buttonsGrid.SelectionChanged += new EventHandler(ButtonsGrid_SelectionChanged);
            buttonsGrid.CellDoubleClick += new GridViewCellEventHandler(ButtonsGrid_CellDoubleClick);
            // 
            // buttonSqlScript
            // 
            buttonSqlScript.DropDownOpened += new EventHandler(GridDropDownMenu_DropDownOpened);
            // 
            // ButtonsUebersichtForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(670, 590);
            Controls.Add(buttonsGrid);
            Controls.Add(menuStrip);
            KeyPreview = true;
            Name = "ButtonsUebersichtForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Buttons Übersicht";
            Load += new EventHandler(ButtonDefinitionUebersichtForm_Load);
            KeyDown += new KeyEventHandler(ButtonsUebersichtForm_KeyDown);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)buttonsGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonsGrid).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
