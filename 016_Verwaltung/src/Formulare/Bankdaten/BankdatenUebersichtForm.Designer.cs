namespace Verwaltung.Formulare.Bankdaten
{
    partial class BankdatenUebersichtForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            MainMenu = new System.Windows.Forms.MenuStrip();
            RefreshButton = new System.Windows.Forms.ToolStripMenuItem();
            HandbuchButton = new System.Windows.Forms.ToolStripMenuItem();
            ImportButton = new System.Windows.Forms.ToolStripMenuItem();
            UebersichtGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            WaitBar = new Telerik.WinControls.UI.RadWaitingBar();
            WaitBarIndicator = new Telerik.WinControls.UI.FadingRingWaitingBarIndicatorElement();
            MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UebersichtGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UebersichtGrid.MasterTemplate).BeginInit();
            UebersichtGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)WaitBar).BeginInit();
            SuspendLayout();
            // 
            // MainMenu
            // 
            MainMenu.BackColor = System.Drawing.Color.White;
            MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { RefreshButton, HandbuchButton, ImportButton });
            MainMenu.Location = new System.Drawing.Point(0, 0);
            MainMenu.Name = "MainMenu";
            MainMenu.Size = new System.Drawing.Size(1613, 24);
            MainMenu.TabIndex = 2;
            MainMenu.Text = "MainMenu";
            // 
            // RefreshButton
            // 
            RefreshButton.Image = Properties.Resources.sync_duotone_16;
            RefreshButton.MergeAction = System.Windows.Forms.MergeAction.Remove;
            RefreshButton.Name = "RefreshButton";
            RefreshButton.Size = new System.Drawing.Size(103, 20);
            RefreshButton.Text = "Aktualisieren";
            RefreshButton.Click += new System.EventHandler(RefreshButton_Click);
            // 
            // HandbuchButton
            // 
            HandbuchButton.Image = Properties.Resources.external_link_duotone_16;
            HandbuchButton.MergeAction = System.Windows.Forms.MergeAction.Remove;
            HandbuchButton.Name = "HandbuchButton";
            HandbuchButton.Size = new System.Drawing.Size(147, 20);
            HandbuchButton.Text = "Handbuch";
            HandbuchButton.Click += new System.EventHandler(HandbuchButton_Click);
            // 
            // ImportButton
            // 
            ImportButton.Image = Properties.Resources.download_duotone_16;
            ImportButton.MergeAction = System.Windows.Forms.MergeAction.Remove;
            ImportButton.Name = "ImportButton";
            ImportButton.Size = new System.Drawing.Size(80, 20);
            ImportButton.Text = "Import";
            ImportButton.Click += new System.EventHandler(ImportButton_Click);
            // 
            // UebersichtGrid
            // 
            UebersichtGrid.AutoLayout = false;
            UebersichtGrid.Controls.Add(WaitBar);
            UebersichtGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            UebersichtGrid.HierachyLevel = 0;
            UebersichtGrid.IDColumnName = null;
            UebersichtGrid.Location = new System.Drawing.Point(0, 24);
            UebersichtGrid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            UebersichtGrid.MasterTemplate.AllowAddNewRow = false;
            UebersichtGrid.MasterTemplate.AllowDeleteRow = false;
            UebersichtGrid.MasterTemplate.AllowEditRow = false;
            UebersichtGrid.MasterTemplate.AllowRowResize = false;
            UebersichtGrid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            UebersichtGrid.MasterTemplate.EnableFiltering = true;
            UebersichtGrid.MasterTemplate.EnableGrouping = false;
            UebersichtGrid.MasterTemplate.MultiSelect = true;
            UebersichtGrid.MasterTemplate.ViewDefinition = tableViewDefinition;
            UebersichtGrid.Name = "UebersichtGrid";
            UebersichtGrid.ReadOnly = true;
            UebersichtGrid.SelectedTemplate = null;
            UebersichtGrid.ShowAssignedColumnsOnly = false;
            UebersichtGrid.Size = new System.Drawing.Size(1613, 719);
            UebersichtGrid.TabIndex = 3;
            UebersichtGrid.TitleText = "Bankdaten";
            UebersichtGrid.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(UebersichtGrid_ToolTipTextNeeded);
            // 
            // WaitBar
            // 
            WaitBar.AssociatedControl = UebersichtGrid;
            WaitBar.Location = new System.Drawing.Point(633, 161);
            WaitBar.Name = "WaitBar";
            WaitBar.ShowText = true;
            WaitBar.Size = new System.Drawing.Size(325, 174);
            WaitBar.TabIndex = 4;
            WaitBar.Text = "Bitte warten...";
            WaitBar.WaitingIndicators.Add(WaitBarIndicator);
            WaitBar.WaitingSpeed = 100;
            WaitBar.WaitingStep = 5;
            WaitBar.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.FadingRing;
            ((Telerik.WinControls.UI.RadWaitingBarElement)WaitBar.GetChildAt(0)).WaitingSpeed = 100;
            ((Telerik.WinControls.UI.RadWaitingBarElement)WaitBar.GetChildAt(0)).WaitingStep = 5;
            ((Telerik.WinControls.UI.WaitingBarContentElement)WaitBar.GetChildAt(0).GetChildAt(0)).WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.FadingRing;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)WaitBar.GetChildAt(0).GetChildAt(0).GetChildAt(0)).ProgressOrientation = Telerik.WinControls.ProgressOrientation.Right;
            ((Telerik.WinControls.UI.WaitingBarSeparatorElement)WaitBar.GetChildAt(0).GetChildAt(0).GetChildAt(0)).Dash = false;
            // 
            // WaitBarIndicator
            // 
            WaitBarIndicator.Name = "WaitBarIndicator";
            WaitBarIndicator.StretchHorizontally = false;
            WaitBarIndicator.Text = "";
            WaitBarIndicator.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            WaitBarIndicator.TextOrientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // BankdatenUebersichtForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(1613, 743);
            Controls.Add(UebersichtGrid);
            Controls.Add(MainMenu);
            KeyPreview = true;
            Name = "BankdatenUebersichtForm";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Bankdaten";
            Load += new System.EventHandler(BankdatenUebersichtForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(BankdatenUebersichtForm_KeyDown);
            MainMenu.ResumeLayout(false);
            MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)UebersichtGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)UebersichtGrid).EndInit();
            UebersichtGrid.ResumeLayout(false);
            UebersichtGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)WaitBar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem ImportButton;
        private System.Windows.Forms.ToolStripMenuItem RefreshButton;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView UebersichtGrid;
        private System.Windows.Forms.ToolStripMenuItem HandbuchButton;
        private Telerik.WinControls.UI.RadWaitingBar WaitBar;
        private Telerik.WinControls.UI.FadingRingWaitingBarIndicatorElement WaitBarIndicator;
    }
}
