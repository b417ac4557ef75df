using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using IContainer = System.ComponentModel.IContainer;

namespace Verwaltung.Formulare.Sparanalyse {
    partial class GasUmlagenUebersichtForm {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menueUebersicht = new System.Windows.Forms.MenuStrip();
            this.uebersichtHinzufuegenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uebersichtBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uebersichtLoeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uebersichtAktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grdUebersicht = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.spcMain = new System.Windows.Forms.SplitContainer();
            this.gbxUebersichtDatenobere = new Telerik.WinControls.UI.RadGroupBox();
            this.gbxUebersichtDatenuntere = new Telerik.WinControls.UI.RadGroupBox();
            this.grdUmlagen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menueUmlagen = new System.Windows.Forms.MenuStrip();
            this.uebersichtHinzufuegenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uebersichtBearbeitenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uebersichtLoeschenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.uebersichtAktualisierenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBeenden = new Telerik.WinControls.UI.RadButton();
            this.menueUebersicht.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).BeginInit();
            this.spcMain.Panel1.SuspendLayout();
            this.spcMain.Panel2.SuspendLayout();
            this.spcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxUebersichtDatenobere)).BeginInit();
            this.gbxUebersichtDatenobere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxUebersichtDatenuntere)).BeginInit();
            this.gbxUebersichtDatenuntere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUmlagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUmlagen.MasterTemplate)).BeginInit();
            this.menueUmlagen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeenden)).BeginInit();
            this.SuspendLayout();
            // 
            // menueUebersicht
            // 
            this.menueUebersicht.BackColor = System.Drawing.Color.White;
            this.menueUebersicht.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uebersichtHinzufuegenToolStripMenuItem,
            this.uebersichtBearbeitenToolStripMenuItem,
            this.uebersichtLoeschenToolStripMenuItem,
            this.uebersichtAktualisierenToolStripMenuItem});
            this.menueUebersicht.Location = new System.Drawing.Point(2, 18);
            this.menueUebersicht.Name = "menueUebersicht";
            this.menueUebersicht.Size = new System.Drawing.Size(1014, 24);
            this.menueUebersicht.TabIndex = 2;
            this.menueUebersicht.Text = "menueUebersicht";
            // 
            // uebersichtHinzufuegenToolStripMenuItem
            // 
            this.uebersichtHinzufuegenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.uebersichtHinzufuegenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtHinzufuegenToolStripMenuItem.Name = "uebersichtHinzufuegenToolStripMenuItem";
            this.uebersichtHinzufuegenToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.uebersichtHinzufuegenToolStripMenuItem.Text = "[F4]";
            this.uebersichtHinzufuegenToolStripMenuItem.Click += new System.EventHandler(this.uebersichtHinzufuegenToolStripMenuItem_Click);
            // 
            // uebersichtBearbeitenToolStripMenuItem
            // 
            this.uebersichtBearbeitenToolStripMenuItem.Enabled = false;
            this.uebersichtBearbeitenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.uebersichtBearbeitenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtBearbeitenToolStripMenuItem.Name = "uebersichtBearbeitenToolStripMenuItem";
            this.uebersichtBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.uebersichtBearbeitenToolStripMenuItem.Text = "[Shift+F4]";
            this.uebersichtBearbeitenToolStripMenuItem.Click += new System.EventHandler(this.uebersichtBearbeitenToolStripMenuItem_Click);
            // 
            // uebersichtLoeschenToolStripMenuItem
            // 
            this.uebersichtLoeschenToolStripMenuItem.Enabled = false;
            this.uebersichtLoeschenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.uebersichtLoeschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtLoeschenToolStripMenuItem.Name = "uebersichtLoeschenToolStripMenuItem";
            this.uebersichtLoeschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.uebersichtLoeschenToolStripMenuItem.Text = "[Entf/F4]";
            this.uebersichtLoeschenToolStripMenuItem.Click += new System.EventHandler(this.btnUebersichtLoeschen_Click);
            // 
            // uebersichtAktualisierenToolStripMenuItem
            // 
            this.uebersichtAktualisierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.uebersichtAktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtAktualisierenToolStripMenuItem.Name = "uebersichtAktualisierenToolStripMenuItem";
            this.uebersichtAktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.uebersichtAktualisierenToolStripMenuItem.Text = "[Shift+F5]";
            this.uebersichtAktualisierenToolStripMenuItem.Click += new System.EventHandler(this.btnUebersichtAktualisieren_Click);
            // 
            // grdUebersicht
            // 
            this.grdUebersicht.AutoLayout = false;
            this.grdUebersicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUebersicht.HierachyLevel = 0;
            this.grdUebersicht.IDColumnName = null;
            this.grdUebersicht.Location = new System.Drawing.Point(2, 42);
            // 
            // 
            // 
            this.grdUebersicht.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdUebersicht.MasterTemplate.AllowAddNewRow = false;
            this.grdUebersicht.MasterTemplate.AllowDeleteRow = false;
            this.grdUebersicht.MasterTemplate.AllowEditRow = false;
            this.grdUebersicht.MasterTemplate.AllowRowResize = false;
            this.grdUebersicht.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdUebersicht.MasterTemplate.EnableFiltering = true;
            this.grdUebersicht.MasterTemplate.EnableGrouping = false;
            this.grdUebersicht.MasterTemplate.MultiSelect = true;
            this.grdUebersicht.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdUebersicht.Name = "grdUebersicht";
            this.grdUebersicht.SelectedTemplate = null;
            this.grdUebersicht.ShowAssignedColumnsOnly = false;
            this.grdUebersicht.Size = new System.Drawing.Size(1014, 236);
            this.grdUebersicht.TabIndex = 3;
            this.grdUebersicht.TitleText = "";
            this.grdUebersicht.SelectionChanged += new System.EventHandler(this.grdSteuern_SelectionChanged);
            this.grdUebersicht.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdUebersicht_CellDoubleClick);
            // 
            // spcMain
            // 
            this.spcMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spcMain.Location = new System.Drawing.Point(12, 12);
            this.spcMain.Name = "spcMain";
            this.spcMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spcMain.Panel1
            // 
            this.spcMain.Panel1.Controls.Add(this.gbxUebersichtDatenobere);
            // 
            // spcMain.Panel2
            // 
            this.spcMain.Panel2.Controls.Add(this.gbxUebersichtDatenuntere);
            this.spcMain.Size = new System.Drawing.Size(1018, 712);
            this.spcMain.SplitterDistance = 280;
            this.spcMain.SplitterWidth = 15;
            this.spcMain.TabIndex = 4;
            // 
            // gbxUebersichtDatenobere
            // 
            this.gbxUebersichtDatenobere.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxUebersichtDatenobere.Controls.Add(this.grdUebersicht);
            this.gbxUebersichtDatenobere.Controls.Add(this.menueUebersicht);
            this.gbxUebersichtDatenobere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxUebersichtDatenobere.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.gbxUebersichtDatenobere.HeaderText = "Übersicht";
            this.gbxUebersichtDatenobere.Location = new System.Drawing.Point(0, 0);
            this.gbxUebersichtDatenobere.Name = "gbxUebersichtDatenobere";
            this.gbxUebersichtDatenobere.Size = new System.Drawing.Size(1018, 280);
            this.gbxUebersichtDatenobere.TabIndex = 5;
            this.gbxUebersichtDatenobere.Text = "Übersicht";
            // 
            // gbxUebersichtDatenuntere
            // 
            this.gbxUebersichtDatenuntere.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxUebersichtDatenuntere.Controls.Add(this.grdUmlagen);
            this.gbxUebersichtDatenuntere.Controls.Add(this.menueUmlagen);
            this.gbxUebersichtDatenuntere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxUebersichtDatenuntere.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.gbxUebersichtDatenuntere.HeaderText = "Umlagen";
            this.gbxUebersichtDatenuntere.Location = new System.Drawing.Point(0, 0);
            this.gbxUebersichtDatenuntere.Name = "gbxUebersichtDatenuntere";
            this.gbxUebersichtDatenuntere.Size = new System.Drawing.Size(1018, 417);
            this.gbxUebersichtDatenuntere.TabIndex = 6;
            this.gbxUebersichtDatenuntere.Text = "Umlagen";
            // 
            // grdUmlagen
            // 
            this.grdUmlagen.AutoLayout = false;
            this.grdUmlagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUmlagen.HierachyLevel = 0;
            this.grdUmlagen.IDColumnName = null;
            this.grdUmlagen.Location = new System.Drawing.Point(2, 42);
            // 
            // 
            // 
            this.grdUmlagen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdUmlagen.MasterTemplate.AllowAddNewRow = false;
            this.grdUmlagen.MasterTemplate.AllowDeleteRow = false;
            this.grdUmlagen.MasterTemplate.AllowEditRow = false;
            this.grdUmlagen.MasterTemplate.AllowRowResize = false;
            this.grdUmlagen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdUmlagen.MasterTemplate.EnableFiltering = true;
            this.grdUmlagen.MasterTemplate.EnableGrouping = false;
            this.grdUmlagen.MasterTemplate.MultiSelect = true;
            this.grdUmlagen.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.grdUmlagen.Name = "grdUmlagen";
            this.grdUmlagen.SelectedTemplate = null;
            this.grdUmlagen.ShowAssignedColumnsOnly = false;
            this.grdUmlagen.Size = new System.Drawing.Size(1014, 373);
            this.grdUmlagen.TabIndex = 5;
            this.grdUmlagen.TitleText = "";
            this.grdUmlagen.SelectionChanged += new System.EventHandler(this.uebersichtAktualisierenToolStripMenuItem1_Click);
            this.grdUmlagen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grdSteuergruppen_CellDoubleClick);
            // 
            // menueUmlagen
            // 
            this.menueUmlagen.BackColor = System.Drawing.Color.White;
            this.menueUmlagen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uebersichtHinzufuegenToolStripMenuItem1,
            this.uebersichtBearbeitenToolStripMenuItem1,
            this.uebersichtLoeschenToolStripMenuItem1,
            this.uebersichtAktualisierenToolStripMenuItem1});
            this.menueUmlagen.Location = new System.Drawing.Point(2, 18);
            this.menueUmlagen.Name = "menueUmlagen";
            this.menueUmlagen.Size = new System.Drawing.Size(1014, 24);
            this.menueUmlagen.TabIndex = 4;
            this.menueUmlagen.Text = "menueUebersichtItems";
            // 
            // uebersichtHinzufuegenToolStripMenuItem1
            // 
            this.uebersichtHinzufuegenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.uebersichtHinzufuegenToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtHinzufuegenToolStripMenuItem1.Name = "uebersichtHinzufuegenToolStripMenuItem1";
            this.uebersichtHinzufuegenToolStripMenuItem1.Size = new System.Drawing.Size(57, 20);
            this.uebersichtHinzufuegenToolStripMenuItem1.Text = "[F4]";
            this.uebersichtHinzufuegenToolStripMenuItem1.Click += new System.EventHandler(this.uebersichtHinzufuegenToolStripMenuItem1_Click);
            // 
            // uebersichtBearbeitenToolStripMenuItem1
            // 
            this.uebersichtBearbeitenToolStripMenuItem1.Enabled = false;
            this.uebersichtBearbeitenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.icon_edit;
            this.uebersichtBearbeitenToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtBearbeitenToolStripMenuItem1.Name = "uebersichtBearbeitenToolStripMenuItem1";
            this.uebersichtBearbeitenToolStripMenuItem1.Size = new System.Drawing.Size(91, 20);
            this.uebersichtBearbeitenToolStripMenuItem1.Text = "[Shift+F4]";
            this.uebersichtBearbeitenToolStripMenuItem1.Click += new System.EventHandler(this.uebersichtBearbeitenToolStripMenuItem1_Click);
            // 
            // uebersichtLoeschenToolStripMenuItem1
            // 
            this.uebersichtLoeschenToolStripMenuItem1.Enabled = false;
            this.uebersichtLoeschenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.uebersichtLoeschenToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtLoeschenToolStripMenuItem1.Name = "uebersichtLoeschenToolStripMenuItem1";
            this.uebersichtLoeschenToolStripMenuItem1.Size = new System.Drawing.Size(79, 20);
            this.uebersichtLoeschenToolStripMenuItem1.Text = "[Entf/F4]";
            this.uebersichtLoeschenToolStripMenuItem1.Click += new System.EventHandler(this.uebersichtLoeschenToolStripMenuItem1_Click);
            // 
            // uebersichtAktualisierenToolStripMenuItem1
            // 
            this.uebersichtAktualisierenToolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.uebersichtAktualisierenToolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.uebersichtAktualisierenToolStripMenuItem1.Name = "uebersichtAktualisierenToolStripMenuItem1";
            this.uebersichtAktualisierenToolStripMenuItem1.Size = new System.Drawing.Size(103, 20);
            this.uebersichtAktualisierenToolStripMenuItem1.Text = "[Shift+F5]";
            this.uebersichtAktualisierenToolStripMenuItem1.Click += new System.EventHandler(this.uebersichtAktualisierenToolStripMenuItem_Click);
            // 
            // btnBeenden
            // 
            this.btnBeenden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBeenden.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBeenden.Location = new System.Drawing.Point(920, 744);
            this.btnBeenden.Name = "btnBeenden";
            this.btnBeenden.Size = new System.Drawing.Size(110, 30);
            this.btnBeenden.TabIndex = 5;
            this.btnBeenden.Text = "Beenden";
            this.btnBeenden.Click += new System.EventHandler(this.btnBeenden_Click);
            // 
            // GasUmlagenUebersichtForm
            // 
            this.AcceptButton = this.btnBeenden;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnBeenden;
            this.ClientSize = new System.Drawing.Size(1042, 786);
            this.Controls.Add(this.btnBeenden);
            this.Controls.Add(this.spcMain);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(700, 670);
            this.Name = "GasUmlagenUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GasUmlagen Übersicht";
            this.Load += new System.EventHandler(this.GasUmlagenUebersichtForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GasUmlagenUebersichtForm_KeyDown);
            this.menueUebersicht.ResumeLayout(false);
            this.menueUebersicht.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUebersicht)).EndInit();
            this.spcMain.Panel1.ResumeLayout(false);
            this.spcMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spcMain)).EndInit();
            this.spcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbxUebersichtDatenobere)).EndInit();
            this.gbxUebersichtDatenobere.ResumeLayout(false);
            this.gbxUebersichtDatenobere.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbxUebersichtDatenuntere)).EndInit();
            this.gbxUebersichtDatenuntere.ResumeLayout(false);
            this.gbxUebersichtDatenuntere.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUmlagen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUmlagen)).EndInit();
            this.menueUmlagen.ResumeLayout(false);
            this.menueUmlagen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBeenden)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
