namespace Verwaltung.Formulare.Aktionsverwaltung
{
    partial class AktionsverwaltungÜbersicht
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolStripMenuItem_add = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_edit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_delete = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem_refresh = new System.Windows.Forms.ToolStripMenuItem();
            _lannenoRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_lannenoRadGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_lannenoRadGridView.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.BackColor = System.Drawing.Color.White;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { toolStripMenuItem_add, toolStripMenuItem_edit, toolStripMenuItem_delete, toolStripMenuItem_refresh });
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(563, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "MenuStrip1";
            // 
            // toolStripMenuItem_add
            // 
            toolStripMenuItem_add.Image = Properties.Resources.icon_add;
            toolStripMenuItem_add.MergeAction = System.Windows.Forms.MergeAction.Remove;
            toolStripMenuItem_add.Name = "toolStripMenuItem_add";
            toolStripMenuItem_add.Size = new System.Drawing.Size(57, 20);
            toolStripMenuItem_add.Text = "Add";
            toolStripMenuItem_add.Click += toolStripMenuItem_add_Click;
            // 
            // toolStripMenuItem_edit
            // 
            toolStripMenuItem_edit.Enabled = false;
            toolStripMenuItem_edit.Image = Properties.Resources.icon_edit;
            toolStripMenuItem_edit.MergeAction = System.Windows.Forms.MergeAction.Remove;
            toolStripMenuItem_edit.Name = "toolStripMenuItem_edit";
            toolStripMenuItem_edit.Size = new System.Drawing.Size(91, 20);
            toolStripMenuItem_edit.Text = "Bearbeiten";
            toolStripMenuItem_edit.Click += toolStripMenuItem_edit_Click;
            // 
            // toolStripMenuItem_delete
            // 
            toolStripMenuItem_delete.Enabled = false;
            toolStripMenuItem_delete.Image = Properties.Resources.icon_delete;
            toolStripMenuItem_delete.MergeAction = System.Windows.Forms.MergeAction.Remove;
            toolStripMenuItem_delete.Name = "toolStripMenuItem_delete";
            toolStripMenuItem_delete.Size = new System.Drawing.Size(79, 20);
            toolStripMenuItem_delete.Text = "Löschen";
            toolStripMenuItem_delete.Click += toolStripMenuItem_delete_Click;
            // 
            // toolStripMenuItem_refresh
            // 
            toolStripMenuItem_refresh.Image = Properties.Resources.icon_refresh;
            toolStripMenuItem_refresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
            toolStripMenuItem_refresh.Name = "toolStripMenuItem_refresh";
            toolStripMenuItem_refresh.Size = new System.Drawing.Size(103, 20);
            toolStripMenuItem_refresh.Text = "Aktualisieren";
            toolStripMenuItem_refresh.Click += toolStripMenuItem_refresh_Click;
            // 
            // _lannenoRadGridView
            // 
            _lannenoRadGridView.AutoLayout = false;
            _lannenoRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            _lannenoRadGridView.IDColumnName = null;
            _lannenoRadGridView.Location = new System.Drawing.Point(0, 24);
            // 
            // 
            // 
            _lannenoRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            _lannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            _lannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            _lannenoRadGridView.MasterTemplate.AllowEditRow = false;
            _lannenoRadGridView.MasterTemplate.AllowRowResize = false;
            _lannenoRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            _lannenoRadGridView.MasterTemplate.EnableFiltering = true;
            _lannenoRadGridView.MasterTemplate.EnableGrouping = false;
            _lannenoRadGridView.MasterTemplate.MultiSelect = true;
            _lannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            _lannenoRadGridView.Name = "_lannenoRadGridView";
            _lannenoRadGridView.ShowAssignedColumnsOnly = false;
            _lannenoRadGridView.Size = new System.Drawing.Size(563, 511);
            _lannenoRadGridView.TabIndex = 3;
            _lannenoRadGridView.TitleText = "Übersicht Wartungsarten";
            _lannenoRadGridView.SelectionChanged += _lannenoRadGridView_SelectionChanged;
            _lannenoRadGridView.CellDoubleClick += _lannenoRadGridView_CellDoubleClick;
            // 
            // AktionsverwaltungÜbersicht
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(563, 535);
            Controls.Add(_lannenoRadGridView);
            Controls.Add(menuStrip1);
            KeyPreview = true;
            Name = "AktionsverwaltungÜbersicht";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Übersicht Wartungsarten";
            Load += AktionsverwaltungÜbersicht_Load;
            KeyDown += AktionsverwaltungÜbersicht_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_lannenoRadGridView.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)_lannenoRadGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_add;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_edit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_refresh;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView _lannenoRadGridView;
    }
}
