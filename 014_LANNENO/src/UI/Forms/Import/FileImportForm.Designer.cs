namespace lanneno.UI.Forms.Import
{
    partial class FileImportForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.AbbrechenRadButton = new Telerik.WinControls.UI.RadButton();
            this.DateiAuswahlRadBrowseEditor = new Telerik.WinControls.UI.RadBrowseEditor();
            this.DateiWaehlenRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.UebernehmenRadButton = new Telerik.WinControls.UI.RadButton();
            this.DatenRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.DatenLannenoRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.ErneutEinlesenRadButton = new Telerik.WinControls.UI.RadButton();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateiAuswahlRadBrowseEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateiWaehlenRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UebernehmenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenRadGroupBox)).BeginInit();
            this.DatenRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DatenLannenoRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenLannenoRadGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErneutEinlesenRadButton)).BeginInit();
            this.SuspendLayout();
            // 
            // AbbrechenRadButton
            // 
            this.AbbrechenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenRadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenRadButton.Location = new System.Drawing.Point(702, 518);
            this.AbbrechenRadButton.Name = "AbbrechenRadButton";
            this.AbbrechenRadButton.Size = new System.Drawing.Size(100, 32);
            this.AbbrechenRadButton.TabIndex = 4;
            this.AbbrechenRadButton.Text = "Abbrechen";
            this.AbbrechenRadButton.Click += new System.EventHandler(this.AbbrechenRadButton_Click);
            // 
            // DateiAuswahlRadBrowseEditor
            // 
            this.DateiAuswahlRadBrowseEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DateiAuswahlRadBrowseEditor.Location = new System.Drawing.Point(106, 18);
            this.DateiAuswahlRadBrowseEditor.Name = "DateiAuswahlRadBrowseEditor";
            this.DateiAuswahlRadBrowseEditor.Size = new System.Drawing.Size(660, 20);
            this.DateiAuswahlRadBrowseEditor.TabIndex = 1;
            this.DateiAuswahlRadBrowseEditor.ValueChanged += new System.EventHandler(this.DateiAuswahlRadBrowseEditor_ValueChanged);
            // 
            // DateiWaehlenRadLabel
            // 
            this.DateiWaehlenRadLabel.Location = new System.Drawing.Point(12, 21);
            this.DateiWaehlenRadLabel.Name = "DateiWaehlenRadLabel";
            this.DateiWaehlenRadLabel.Size = new System.Drawing.Size(88, 18);
            this.DateiWaehlenRadLabel.TabIndex = 0;
            this.DateiWaehlenRadLabel.Text = "Datei auswählen";
            // 
            // UebernehmenRadButton
            // 
            this.UebernehmenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.UebernehmenRadButton.DialogResult = System.Windows.Forms.DialogResult.None;
            this.UebernehmenRadButton.Location = new System.Drawing.Point(580, 518);
            this.UebernehmenRadButton.Name = "UebernehmenRadButton";
            this.UebernehmenRadButton.Size = new System.Drawing.Size(116, 32);
            this.UebernehmenRadButton.TabIndex = 5;
            this.UebernehmenRadButton.Text = "Übernehmen";
            this.UebernehmenRadButton.Click += new System.EventHandler(this.UebernehmenRadButton_Click);
            // 
            // DatenRadGroupBox
            // 
            this.DatenRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.DatenRadGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DatenRadGroupBox.Controls.Add(this.DatenLannenoRadGridView);
            this.DatenRadGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.DatenRadGroupBox.HeaderText = "Daten";
            this.DatenRadGroupBox.Location = new System.Drawing.Point(12, 61);
            this.DatenRadGroupBox.Name = "DatenRadGroupBox";
            this.DatenRadGroupBox.Size = new System.Drawing.Size(790, 442);
            this.DatenRadGroupBox.TabIndex = 3;
            this.DatenRadGroupBox.Text = "Daten";
            // 
            // DatenLannenoRadGridView
            // 
            this.DatenLannenoRadGridView.AutoLayout = true;
            this.DatenLannenoRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatenLannenoRadGridView.HierachyLevel = 0;
            this.DatenLannenoRadGridView.IDColumnName = null;
            this.DatenLannenoRadGridView.Location = new System.Drawing.Point(2, 18);
            // 
            // 
            // 
            this.DatenLannenoRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.DatenLannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.DatenLannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.DatenLannenoRadGridView.MasterTemplate.AllowEditRow = false;
            this.DatenLannenoRadGridView.MasterTemplate.AllowRowResize = false;
            this.DatenLannenoRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.DatenLannenoRadGridView.MasterTemplate.EnableFiltering = true;
            this.DatenLannenoRadGridView.MasterTemplate.EnableGrouping = false;
            this.DatenLannenoRadGridView.MasterTemplate.MultiSelect = true;
            this.DatenLannenoRadGridView.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.CellSelect;
            this.DatenLannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.DatenLannenoRadGridView.Name = "DatenLannenoRadGridView";
            this.DatenLannenoRadGridView.ReadOnly = true;
            this.DatenLannenoRadGridView.SelectedTemplate = null;
            this.DatenLannenoRadGridView.ShowAssignedColumnsOnly = false;
            this.DatenLannenoRadGridView.Size = new System.Drawing.Size(786, 422);
            this.DatenLannenoRadGridView.TabIndex = 0;
            this.DatenLannenoRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            // 
            // ErneutEinlesenRadButton
            // 
            this.ErneutEinlesenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ErneutEinlesenRadButton.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.ErneutEinlesenRadButton.Image = global::LANNENO.UI.Winforms.Properties.Resources.rotate_duotone_16;
            this.ErneutEinlesenRadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ErneutEinlesenRadButton.Location = new System.Drawing.Point(772, 12);
            this.ErneutEinlesenRadButton.Name = "ErneutEinlesenRadButton";
            this.ErneutEinlesenRadButton.Size = new System.Drawing.Size(30, 30);
            this.ErneutEinlesenRadButton.TabIndex = 2;
            this.ToolTip.SetToolTip(this.ErneutEinlesenRadButton, "Datei erneut einlesen");
            this.ErneutEinlesenRadButton.Click += new System.EventHandler(this.ErneutEinlesenRadButton_Click);
            // 
            // FileImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(814, 562);
            this.Controls.Add(this.ErneutEinlesenRadButton);
            this.Controls.Add(this.DatenRadGroupBox);
            this.Controls.Add(this.UebernehmenRadButton);
            this.Controls.Add(this.DateiWaehlenRadLabel);
            this.Controls.Add(this.DateiAuswahlRadBrowseEditor);
            this.Controls.Add(this.AbbrechenRadButton);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(350, 350);
            this.Name = "FileImportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daten einer Datei importieren";
            this.Load += new System.EventHandler(this.FileImportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateiAuswahlRadBrowseEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateiWaehlenRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UebernehmenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenRadGroupBox)).EndInit();
            this.DatenRadGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DatenLannenoRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DatenLannenoRadGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErneutEinlesenRadButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton AbbrechenRadButton;
        private Telerik.WinControls.UI.RadBrowseEditor DateiAuswahlRadBrowseEditor;
        private Telerik.WinControls.UI.RadLabel DateiWaehlenRadLabel;
        private Telerik.WinControls.UI.RadButton UebernehmenRadButton;
        private Telerik.WinControls.UI.RadGroupBox DatenRadGroupBox;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView DatenLannenoRadGridView;
        private Telerik.WinControls.UI.RadButton ErneutEinlesenRadButton;
        private System.Windows.Forms.ToolTip ToolTip;
    }
}
