using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Fachbereiche
{
    partial class FachbereicheUebersichtForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.MenueLeiste = new System.Windows.Forms.MenuStrip();
            this.hinzufügenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bereichs_grid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.MenueLeiste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bereichs_grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bereichs_grid.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // MenueLeiste
            // 
            this.MenueLeiste.BackColor = System.Drawing.Color.White;
            this.MenueLeiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hinzufügenToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.löschenToolStripMenuItem,
            this.updateToolStripMenuItem});
            this.MenueLeiste.Location = new System.Drawing.Point(0, 0);
            this.MenueLeiste.Name = "MenueLeiste";
            this.MenueLeiste.Size = new System.Drawing.Size(488, 24);
            this.MenueLeiste.TabIndex = 2;
            this.MenueLeiste.Text = "menuStrip";
            // 
            // hinzufügenToolStripMenuItem
            // 
            this.hinzufügenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.hinzufügenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.hinzufügenToolStripMenuItem.Name = "hinzufügenToolStripMenuItem";
            this.hinzufügenToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.hinzufügenToolStripMenuItem.Text = "Hinzufügen";
            this.hinzufügenToolStripMenuItem.Click += new System.EventHandler(this.button_add_Click);
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Enabled = false;
            this.bearbeitenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.bearbeitenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.button_edit_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Enabled = false;
            this.löschenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.löschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.löschenToolStripMenuItem.Text = "Löschen";
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.updateToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.updateToolStripMenuItem.Text = "Aktualisieren";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // bereichs_grid
            // 
            this.bereichs_grid.AutoLayout = false;
            this.bereichs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bereichs_grid.IDColumnName = null;
            this.bereichs_grid.Location = new System.Drawing.Point(0, 24);
            // 
            // 
            // 
            this.bereichs_grid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.bereichs_grid.MasterTemplate.AllowAddNewRow = false;
            this.bereichs_grid.MasterTemplate.AllowDeleteRow = false;
            this.bereichs_grid.MasterTemplate.AllowEditRow = false;
            this.bereichs_grid.MasterTemplate.AllowRowResize = false;
            this.bereichs_grid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disabled;
            this.bereichs_grid.MasterTemplate.EnableFiltering = true;
            this.bereichs_grid.MasterTemplate.EnableGrouping = false;
            this.bereichs_grid.MasterTemplate.MultiSelect = true;
            this.bereichs_grid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.bereichs_grid.Name = "bereichs_grid";
            this.bereichs_grid.ShowAssignedColumnsOnly = false;
            this.bereichs_grid.Size = new System.Drawing.Size(488, 570);
            this.bereichs_grid.TabIndex = 3;
            this.bereichs_grid.TitleText = "";
            this.bereichs_grid.SelectionChanged += new System.EventHandler(this.OnSelectionChanged);
            this.bereichs_grid.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.OnCellDoubleClick);
            // 
            // FachbereicheUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(488, 594);
            this.Controls.Add(this.bereichs_grid);
            this.Controls.Add(this.MenueLeiste);
            this.KeyPreview = true;
            this.Name = "FachbereicheUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fachbereiche verwalten";
            this.Load += new System.EventHandler(this.Load_Form_DefinierteFachbereiche);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.MenueLeiste.ResumeLayout(false);
            this.MenueLeiste.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bereichs_grid.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bereichs_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private LannenoRadGridView bereichs_grid;
        private MenuStrip MenueLeiste;
        private ToolStripMenuItem hinzufügenToolStripMenuItem;
        private ToolStripMenuItem bearbeitenToolStripMenuItem;
        private ToolStripMenuItem löschenToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
    }
}
