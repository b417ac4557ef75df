using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    partial class DienstleisterIdentUebersichtControl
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.DienstleisterIdentRadGridView = new LannenoRadGridView(components);
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mCopyClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.mCopyAnrede = new System.Windows.Forms.ToolStripMenuItem();
            this.LoeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTooltip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DienstleisterIdentRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DienstleisterIdentRadGridView.MasterTemplate)).BeginInit();
            this.msMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // DienstleisterIdentRadGridView
            // 
            this.DienstleisterIdentRadGridView.AutoLayout = false;
            this.DienstleisterIdentRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DienstleisterIdentRadGridView.HierachyLevel = 0;
            this.DienstleisterIdentRadGridView.IDColumnName = null;
            this.DienstleisterIdentRadGridView.Location = new System.Drawing.Point(0, 24);
            this.DienstleisterIdentRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.DienstleisterIdentRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.DienstleisterIdentRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.DienstleisterIdentRadGridView.MasterTemplate.AllowEditRow = false;
            this.DienstleisterIdentRadGridView.MasterTemplate.AllowRowResize = false;
            this.DienstleisterIdentRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.DienstleisterIdentRadGridView.MasterTemplate.EnableFiltering = true;
            this.DienstleisterIdentRadGridView.MasterTemplate.EnableGrouping = false;
            this.DienstleisterIdentRadGridView.MasterTemplate.MultiSelect = true;
            this.DienstleisterIdentRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.DienstleisterIdentRadGridView.Name = "DienstleisterIdentRadGridView";
            this.DienstleisterIdentRadGridView.ReadOnly = true;
            this.DienstleisterIdentRadGridView.SelectedTemplate = null;
            this.DienstleisterIdentRadGridView.ShowAssignedColumnsOnly = false;
            this.DienstleisterIdentRadGridView.Size = new System.Drawing.Size(704, 365);
            this.DienstleisterIdentRadGridView.TabIndex = 6;
            this.DienstleisterIdentRadGridView.TitleText = "";
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.White;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCopyClipboard,
            this.mCopyAnrede,
            this.LoeschenToolStripMenuItem,
            this.AktualisierenToolStripMenuItem});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.ShowItemToolTips = true;
            this.msMenu.Size = new System.Drawing.Size(704, 24);
            this.msMenu.TabIndex = 5;
            this.msMenu.Text = "menuStrip1";
            // 
            // mCopyClipboard
            // 
            this.mCopyClipboard.Image = global::Verwaltung.Properties.Resources.copy_duotone_16;
            this.mCopyClipboard.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mCopyClipboard.Name = "mCopyClipboard";
            this.mCopyClipboard.Size = new System.Drawing.Size(132, 20);
            this.mCopyClipboard.Text = "IdentName kopieren";
            this.mCopyClipboard.ToolTipText = "IdentName in die Zwischenablage kopieren";
            this.mCopyClipboard.Click += new System.EventHandler(this.mCopyClipboard_Click);
            // 
            // mCopyAnrede
            // 
            this.mCopyAnrede.Image = global::Verwaltung.Properties.Resources.copy_duotone_16;
            this.mCopyAnrede.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.mCopyAnrede.Name = "mCopyAnrede";
            this.mCopyAnrede.Size = new System.Drawing.Size(151, 20);
            this.mCopyAnrede.Text = "IdentNummer kopieren";
            this.mCopyAnrede.ToolTipText = "Identnummer in die Zwischenablage kopieren";
            this.mCopyAnrede.Click += new System.EventHandler(this.mCopyAnrede_Click);
            // 
            // LoeschenToolStripMenuItem
            // 
            this.LoeschenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.LoeschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.LoeschenToolStripMenuItem.Name = "LoeschenToolStripMenuItem";
            this.LoeschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.LoeschenToolStripMenuItem.Text = "Löschen";
            this.LoeschenToolStripMenuItem.ToolTipText = "Löscht den ausgewählten GB";
            this.LoeschenToolStripMenuItem.Click += new System.EventHandler(this.LoeschenToolStripMenuItem_Click);
            // 
            // AktualisierenToolStripMenuItem
            // 
            this.AktualisierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.sync_duotone_16;
            this.AktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.AktualisierenToolStripMenuItem.Name = "AktualisierenToolStripMenuItem";
            this.AktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.AktualisierenToolStripMenuItem.Text = "Aktualisieren";
            this.AktualisierenToolStripMenuItem.ToolTipText = "Aktualisieren";
            this.AktualisierenToolStripMenuItem.Click += new System.EventHandler(this.AktualisierenToolStripMenuItem_Click);
            // 
            // DienstleisterIdentUebersichtControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.DienstleisterIdentRadGridView);
            this.Controls.Add(this.msMenu);
            this.Name = "DienstleisterIdentUebersichtControl";
            this.Size = new System.Drawing.Size(704, 389);
            ((System.ComponentModel.ISupportInitialize)(this.DienstleisterIdentRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DienstleisterIdentRadGridView)).EndInit();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected LannenoRadGridView DienstleisterIdentRadGridView;
        private MenuStrip msMenu;
        protected ToolStripMenuItem LoeschenToolStripMenuItem;
        protected ToolStripMenuItem AktualisierenToolStripMenuItem;
        private ToolStripMenuItem mCopyClipboard;
        private ToolStripMenuItem mCopyAnrede;
        private ToolTip tsTooltip;
    }
}
