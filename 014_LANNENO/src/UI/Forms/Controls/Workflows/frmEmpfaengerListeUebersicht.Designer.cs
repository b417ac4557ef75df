using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Workflows
{
    partial class frmEmpfaengerListeUebersicht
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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.NeuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LöschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EmpfaengerListeRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.MenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmpfaengerListeRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpfaengerListeRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.BackColor = System.Drawing.Color.White;
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NeuToolStripMenuItem,
            this.BearbeitenToolStripMenuItem,
            this.LöschenToolStripMenuItem,
            this.AktualisierenToolStripMenuItem});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(515, 24);
            this.MenuStrip.TabIndex = 2;
            this.MenuStrip.Text = "menuStrip1";
            // 
            // NeuToolStripMenuItem
            // 
            this.NeuToolStripMenuItem.Image = global::lanneno.Properties.Resources.icon_add;
            this.NeuToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.NeuToolStripMenuItem.Name = "NeuToolStripMenuItem";
            this.NeuToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.NeuToolStripMenuItem.Text = "Neu";
            this.NeuToolStripMenuItem.Click += new System.EventHandler(this.NeuToolStripMenuItem_Click);
            // 
            // BearbeitenToolStripMenuItem
            // 
            this.BearbeitenToolStripMenuItem.Enabled = false;
            this.BearbeitenToolStripMenuItem.Image = global::lanneno.Properties.Resources.edit_16x16;
            this.BearbeitenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.BearbeitenToolStripMenuItem.Name = "BearbeitenToolStripMenuItem";
            this.BearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.BearbeitenToolStripMenuItem.Text = "Bearbeiten";
            this.BearbeitenToolStripMenuItem.Click += new System.EventHandler(this.BearbeitenToolStripMenuItem_Click);
            // 
            // LöschenToolStripMenuItem
            // 
            this.LöschenToolStripMenuItem.Enabled = false;
            this.LöschenToolStripMenuItem.Image = global::lanneno.Properties.Resources.icon_delete_red;
            this.LöschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.LöschenToolStripMenuItem.Name = "LöschenToolStripMenuItem";
            this.LöschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.LöschenToolStripMenuItem.Text = "Löschen";
            this.LöschenToolStripMenuItem.Click += new System.EventHandler(this.LöschenToolStripMenuItem_Click);
            // 
            // AktualisierenToolStripMenuItem
            // 
            this.AktualisierenToolStripMenuItem.Image = global::lanneno.Properties.Resources.icon_refresh;
            this.AktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.AktualisierenToolStripMenuItem.Name = "AktualisierenToolStripMenuItem";
            this.AktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.AktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.AktualisierenToolStripMenuItem.Click += new System.EventHandler(this.AktualisierenToolStripMenuItem_Click);
            // 
            // EmpfaengerListeRadGridView
            // 
            this.EmpfaengerListeRadGridView.AutoLayout = false;
            this.EmpfaengerListeRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmpfaengerListeRadGridView.IDColumnName = null;
            this.EmpfaengerListeRadGridView.Location = new System.Drawing.Point(0, 24);
            // 
            // EmpfaengerListeRadGridView
            // 
            this.EmpfaengerListeRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Top;
            this.EmpfaengerListeRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.EmpfaengerListeRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.EmpfaengerListeRadGridView.MasterTemplate.AllowEditRow = false;
            this.EmpfaengerListeRadGridView.MasterTemplate.AllowRowResize = false;
            this.EmpfaengerListeRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.EmpfaengerListeRadGridView.MasterTemplate.EnableFiltering = true;
            this.EmpfaengerListeRadGridView.MasterTemplate.EnableGrouping = false;
            this.EmpfaengerListeRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.EmpfaengerListeRadGridView.Name = "EmpfaengerListeRadGridView";
            this.EmpfaengerListeRadGridView.ReadOnly = true;
            this.EmpfaengerListeRadGridView.ShowAssignedColumnsOnly = false;
            this.EmpfaengerListeRadGridView.Size = new System.Drawing.Size(515, 311);
            this.EmpfaengerListeRadGridView.TabIndex = 3;
            this.EmpfaengerListeRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            this.EmpfaengerListeRadGridView.SelectionChanged += new System.EventHandler(this.Grid_SelectionChanged);
            this.EmpfaengerListeRadGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.Grid_CellDoubleClick);
            // 
            // frmEmpfaengerListeUebersicht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 335);
            this.Controls.Add(this.EmpfaengerListeRadGridView);
            this.Controls.Add(this.MenuStrip);
            this.KeyPreview = true;
            this.Name = "frmEmpfaengerListeUebersicht";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Empfänger Liste bearbeiten";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmpfaengerListeRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmpfaengerListeRadGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MenuStrip MenuStrip;
        private ToolStripMenuItem NeuToolStripMenuItem;
        private ToolStripMenuItem BearbeitenToolStripMenuItem;
        private ToolStripMenuItem LöschenToolStripMenuItem;
        private ToolStripMenuItem AktualisierenToolStripMenuItem;
        private Grid.LannenoRadGridView EmpfaengerListeRadGridView;
    }
}
