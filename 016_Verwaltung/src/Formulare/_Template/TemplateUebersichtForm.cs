/*
 * Lists TemplateEntity records in a grid, with menu items to create, edit, delete and refresh
 * them. New opens TemplateEditForm with null, while Edit and a double-click pass the grid's
 * selected entity. When a dialog closes with OK, or a delete returns OK, the form runs RefreshData
 * and then RefreshButtons. RefreshButtons ties the Edit and Delete items to whether any grid row
 * is selected, so it runs on load, on every selection change and after each change of data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities._Template;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare._Template
{
    public class TemplateUebersichtForm : Form
    {
        #region Felder

        /// <summary>
        /// Container passed to the grid's constructor in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem menuNew;
        private ToolStripMenuItem menuEdit;
        private ToolStripMenuItem menuDelete;
        private ToolStripMenuItem menuRefresh;
        private LannenoRadGridView grid;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Default constructor
        /// </summary>
        public TemplateUebersichtForm()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventbehandlung

        /// <summary>
        /// Edit and Delete start disabled from the designer, and RefreshButtons here matches them
        /// to the grid's first selection.
        /// </summary>
        private void TemplateUebersichtForm_Load(object sender, EventArgs e)
        {            
            Cursor.Current = Cursors.WaitCursor;

            RefreshData();
            RefreshButtons();
        }

        /// <summary>
        /// Setting DialogResult closes the form only when it was opened with ShowDialog; KeyPreview
        /// makes this handler see the key before the focused grid does.
        /// </summary>
        private void TemplateUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Form mit ESCAPE schließen
            if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel;
        }
        
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            RefreshData();
        }

        private void menuNew_Click(object sendgrider, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenEditForm(null);
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenEditForm(grid.GetSelectedEntityOfType<TemplateEntity>());
        }

        private void menuDelete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DeleteEntity<TemplateEntity>(grid);
        }

        private void grid_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenEditForm(grid.GetSelectedEntityOfType<TemplateEntity>());
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            RefreshButtons();
        }
        #endregion

        #region private Hilfsfunktionen
        /// <summary>
        /// A null entity opens the dialog for a new record. The using block disposes the dialog
        /// whatever its result, and the grid is refreshed only on OK.
        /// </summary>
        private void OpenEditForm(TemplateEntity entity)
        {
            using (TemplateEditForm editForm = new TemplateEditForm(entity))
            {
                if (editForm.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Neuladen
                    RefreshData();
                    RefreshButtons();
                }
            }           
        }

        /// <summary>
        /// Takes the ID of the selected entity and makes the row with that ID the current row
        /// again; with no selected row it returns at once.
        /// </summary>
        private void RefreshData()
        {
            long? selectedID = null;

            if (grid.SelectedRows.Count > 0)
            {
                selectedID = grid.GetSelectedEntityOfType<TemplateEntity>().ID;
            }

            if (!selectedID.HasValue) return;

            // SingleOrDefault throws if two bound rows share the ID, and the cast expects every
            // row's DataBoundItem to be a TemplateEntity.
            GridViewRowInfo rowInfo = grid.Rows
                .OfType<GridViewRowInfo>()
                .SingleOrDefault(row => ((TemplateEntity)row.DataBoundItem).ID == selectedID.Value);

            if (rowInfo != null)
            {
                this.grid.CurrentRow = rowInfo;
            }
        }

        private void RefreshButtons()
        {
            // Buttons verfügbar machen
            bool hasSelection = grid.SelectedRows.Count > 0;
            menuEdit.Enabled = hasSelection;
            menuDelete.Enabled = hasSelection;
        }

        /// <summary>
        /// Any result other than OK from the grid's delete call leaves the grid and the menu state
        /// untouched.
        /// </summary>
        private void DeleteEntity<TEntity>(LannenoRadGridView grid) where TEntity : class
        {
            if (grid.DeleteEntityOfType<TEntity>() != DialogResult.OK) return;

            RefreshData();
            RefreshButtons();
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
        /// Layout is suspended and the grid and its MasterTemplate are put into init mode while
        /// properties are set, then everything is resumed at the end, MasterTemplate before the
        /// grid.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TableViewDefinition tableViewDefinition = new TableViewDefinition();
            menuStrip = new MenuStrip();
            menuNew = new ToolStripMenuItem();
            menuEdit = new ToolStripMenuItem();
            menuDelete = new ToolStripMenuItem();
            menuRefresh = new ToolStripMenuItem();
            grid = new LannenoRadGridView(components);
            menuStrip.SuspendLayout();
            ((ISupportInitialize)grid).BeginInit();
            ((ISupportInitialize)grid.MasterTemplate).BeginInit();
            this.SuspendLayout();

            // menuStrip
            menuStrip.BackColor = Color.White;
            menuStrip.Items.AddRange(new ToolStripItem[] { menuNew, menuEdit, menuDelete, menuRefresh });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(952, 24);
            menuStrip.TabIndex = 2;
            menuStrip.Text = "";

            // menuNew
            menuNew.Image = Properties.Resources.plus_circle_duotone_16;
            menuNew.MergeAction = MergeAction.Remove;
            menuNew.Name = "menuNew";
            menuNew.Size = new Size(57, 20);
            menuNew.Text = "";
            menuNew.Click += new EventHandler(menuNew_Click);

            // menuEdit
            menuEdit.Enabled = false;
            menuEdit.Image = Properties.Resources.edit_duotone_16;
            menuEdit.MergeAction = MergeAction.Remove;
            menuEdit.Name = "menuEdit";
            menuEdit.Size = new Size(91, 20);
            menuEdit.Text = "";
            menuEdit.Click += new EventHandler(menuEdit_Click);

            // menuDelete
            menuDelete.Enabled = false;
            menuDelete.Image = Properties.Resources.trash_alt_duotone_16;
            menuDelete.MergeAction = MergeAction.Remove;
            menuDelete.Name = "menuDelete";
            menuDelete.Size = new Size(79, 20);
            menuDelete.Text = "";
            menuDelete.Click += new EventHandler(menuDelete_Click);

            // menuRefresh
            menuRefresh.Image = Properties.Resources.sync_duotone_16;
            menuRefresh.MergeAction = MergeAction.Remove;
            menuRefresh.Name = "menuRefresh";
            menuRefresh.Size = new Size(103, 20);
            menuRefresh.Text = "";
            menuRefresh.Click += new EventHandler(menuRefresh_Click);

            // grid
            grid.AutoLayout = false;
            grid.Dock = DockStyle.Fill;
            grid.HierachyLevel = 0;
            grid.IDColumnName = null;
            grid.Location = new Point(0, 24);
            grid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            grid.MasterTemplate.AllowAddNewRow = false;
            grid.MasterTemplate.AllowDeleteRow = false;
            grid.MasterTemplate.AllowEditRow = false;
            grid.MasterTemplate.AllowRowResize = false;
            grid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            grid.MasterTemplate.EnableFiltering = true;
            grid.MasterTemplate.EnableGrouping = false;
            grid.MasterTemplate.MultiSelect = true;
            grid.MasterTemplate.ViewDefinition = tableViewDefinition;
            grid.Name = "grid";
            grid.SelectedTemplate = null;
            grid.ShowAssignedColumnsOnly = false;
            grid.Size = new Size(952, 570);
            grid.TabIndex = 3;
            grid.TitleText = "";
            grid.SelectionChanged += new EventHandler(grid_SelectionChanged);
            grid.CellDoubleClick += new GridViewCellEventHandler(grid_CellDoubleClick);

            // TemplateUebersichtForm
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(952, 594);
            this.Controls.Add(grid);
            this.Controls.Add(menuStrip);
            this.KeyPreview = true;
            this.Name = "TemplateUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(TemplateUebersichtForm_Load);
            this.KeyDown += new KeyEventHandler(TemplateUebersichtForm_KeyDown);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ((ISupportInitialize)grid.MasterTemplate).EndInit();
            ((ISupportInitialize)grid).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
