using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;

namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    partial class ReleaseNotesVeroeffentlichungForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.AbbrechenRadButton = new Telerik.WinControls.UI.RadButton();
            this.VeroeffentlichenRadButton = new Telerik.WinControls.UI.RadButton();
            this.SoftwareVersionRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.SoftwareVersionRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PflichtupdateRadCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.ReleaseNotesRadGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.SoftwareRadLabel = new Telerik.WinControls.UI.RadLabel();
            this.SoftwareRadTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.HotfixRadCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.UpdateAnnouncementMessageLabel = new Telerik.WinControls.UI.RadLabel();
            this.UpdateAnnouncementFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.UpdateAnnouncementMessageBox = new Telerik.WinControls.UI.RadTextBoxControl();
            this.MaintenanceWindowToLabel = new Telerik.WinControls.UI.RadLabel();
            this.MaintenanceWindowLabel = new Telerik.WinControls.UI.RadLabel();
            this.UpdateMessageLabel = new Telerik.WinControls.UI.RadLabel();
            this.UpdateMessageTextBox = new Telerik.WinControls.UI.RadTextBoxControl();
            this.UpdateAnnouncementFromDatePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.MaintenanceWindowToDatePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.MaintenanceWindowFromDatePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.ReleaseNotesLannenoRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VeroeffentlichenRadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareVersionRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareVersionRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PflichtupdateRadCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReleaseNotesRadGroupBox)).BeginInit();
            this.ReleaseNotesRadGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareRadLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareRadTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotfixRadCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementMessageLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementMessageBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateMessageLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateMessageTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementFromDatePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowToDatePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowFromDatePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReleaseNotesLannenoRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReleaseNotesLannenoRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // AbbrechenRadButton
            // 
            this.AbbrechenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenRadButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenRadButton.Location = new System.Drawing.Point(570, 480);
            this.AbbrechenRadButton.Name = "AbbrechenRadButton";
            this.AbbrechenRadButton.Size = new System.Drawing.Size(110, 32);
            this.AbbrechenRadButton.TabIndex = 18;
            this.AbbrechenRadButton.Text = "Abbrechen";
            this.AbbrechenRadButton.Click += new System.EventHandler(this.AbbrechenRadButton_Click);
            // 
            // VeroeffentlichenRadButton
            // 
            this.VeroeffentlichenRadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.VeroeffentlichenRadButton.Location = new System.Drawing.Point(454, 480);
            this.VeroeffentlichenRadButton.Name = "VeroeffentlichenRadButton";
            this.VeroeffentlichenRadButton.Size = new System.Drawing.Size(110, 32);
            this.VeroeffentlichenRadButton.TabIndex = 17;
            this.VeroeffentlichenRadButton.Text = "Veröffentlichen";
            this.VeroeffentlichenRadButton.Click += new System.EventHandler(this.VeroeffentlichenRadButton_Click);
            // 
            // SoftwareVersionRadLabel
            // 
            this.SoftwareVersionRadLabel.Location = new System.Drawing.Point(12, 70);
            this.SoftwareVersionRadLabel.Name = "SoftwareVersionRadLabel";
            this.SoftwareVersionRadLabel.Size = new System.Drawing.Size(92, 18);
            this.SoftwareVersionRadLabel.TabIndex = 2;
            this.SoftwareVersionRadLabel.Text = "Software-Version";
            // 
            // SoftwareVersionRadTextBox
            // 
            this.SoftwareVersionRadTextBox.Location = new System.Drawing.Point(12, 94);
            this.SoftwareVersionRadTextBox.Name = "SoftwareVersionRadTextBox";
            this.SoftwareVersionRadTextBox.Size = new System.Drawing.Size(157, 20);
            this.SoftwareVersionRadTextBox.TabIndex = 3;
            // 
            // PflichtupdateRadCheckBox
            // 
            this.PflichtupdateRadCheckBox.Location = new System.Drawing.Point(12, 126);
            this.PflichtupdateRadCheckBox.Name = "PflichtupdateRadCheckBox";
            this.PflichtupdateRadCheckBox.Size = new System.Drawing.Size(86, 18);
            this.PflichtupdateRadCheckBox.TabIndex = 4;
            this.PflichtupdateRadCheckBox.Text = "Pflichtupdate";
            // 
            // ReleaseNotesRadGroupBox
            // 
            this.ReleaseNotesRadGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.ReleaseNotesRadGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReleaseNotesRadGroupBox.Controls.Add(this.ReleaseNotesLannenoRadGridView);
            this.ReleaseNotesRadGroupBox.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
            this.ReleaseNotesRadGroupBox.HeaderText = "Release-Notes Einträge";
            this.ReleaseNotesRadGroupBox.Location = new System.Drawing.Point(12, 269);
            this.ReleaseNotesRadGroupBox.Name = "ReleaseNotesRadGroupBox";
            this.ReleaseNotesRadGroupBox.Size = new System.Drawing.Size(668, 205);
            this.ReleaseNotesRadGroupBox.TabIndex = 5;
            this.ReleaseNotesRadGroupBox.Text = "Release-Notes Einträge";
            // 
            // SoftwareRadLabel
            // 
            this.SoftwareRadLabel.Location = new System.Drawing.Point(12, 12);
            this.SoftwareRadLabel.Name = "SoftwareRadLabel";
            this.SoftwareRadLabel.Size = new System.Drawing.Size(50, 18);
            this.SoftwareRadLabel.TabIndex = 0;
            this.SoftwareRadLabel.Text = "Software";
            // 
            // SoftwareRadTextBox
            // 
            this.SoftwareRadTextBox.Location = new System.Drawing.Point(12, 36);
            this.SoftwareRadTextBox.Name = "SoftwareRadTextBox";
            this.SoftwareRadTextBox.ReadOnly = true;
            this.SoftwareRadTextBox.Size = new System.Drawing.Size(157, 20);
            this.SoftwareRadTextBox.TabIndex = 1;
            // 
            // HotfixRadCheckBox
            // 
            this.HotfixRadCheckBox.Location = new System.Drawing.Point(12, 159);
            this.HotfixRadCheckBox.Name = "HotfixRadCheckBox";
            this.HotfixRadCheckBox.Size = new System.Drawing.Size(50, 18);
            this.HotfixRadCheckBox.TabIndex = 5;
            this.HotfixRadCheckBox.Text = "Hotfix";
            this.HotfixRadCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.HotfixRadCheckBox_ToggleStateChanged);
            // 
            // UpdateAnnouncementMessageLabel
            // 
            this.UpdateAnnouncementMessageLabel.AutoSize = false;
            this.UpdateAnnouncementMessageLabel.Location = new System.Drawing.Point(218, 172);
            this.UpdateAnnouncementMessageLabel.Name = "UpdateAnnouncementMessageLabel";
            this.UpdateAnnouncementMessageLabel.Size = new System.Drawing.Size(118, 45);
            this.UpdateAnnouncementMessageLabel.TabIndex = 15;
            this.UpdateAnnouncementMessageLabel.Text = "Update Ankündigung Meldetext";
            this.UpdateAnnouncementMessageLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UpdateAnnouncementFromLabel
            // 
            this.UpdateAnnouncementFromLabel.Location = new System.Drawing.Point(215, 99);
            this.UpdateAnnouncementFromLabel.Name = "UpdateAnnouncementFromLabel";
            this.UpdateAnnouncementFromLabel.Size = new System.Drawing.Size(121, 18);
            this.UpdateAnnouncementFromLabel.TabIndex = 13;
            this.UpdateAnnouncementFromLabel.Text = "Update ankündigen ab";
            this.UpdateAnnouncementFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // UpdateAnnouncementMessageBox
            // 
            this.UpdateAnnouncementMessageBox.AcceptsReturn = true;
            this.UpdateAnnouncementMessageBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateAnnouncementMessageBox.Location = new System.Drawing.Point(345, 171);
            this.UpdateAnnouncementMessageBox.Multiline = true;
            this.UpdateAnnouncementMessageBox.Name = "UpdateAnnouncementMessageBox";
            this.UpdateAnnouncementMessageBox.Size = new System.Drawing.Size(338, 92);
            this.UpdateAnnouncementMessageBox.TabIndex = 16;
            // 
            // MaintenanceWindowToLabel
            // 
            this.MaintenanceWindowToLabel.Location = new System.Drawing.Point(226, 148);
            this.MaintenanceWindowToLabel.Name = "MaintenanceWindowToLabel";
            this.MaintenanceWindowToLabel.Size = new System.Drawing.Size(110, 18);
            this.MaintenanceWindowToLabel.TabIndex = 8;
            this.MaintenanceWindowToLabel.Text = "Update aktivieren ab";
            this.MaintenanceWindowToLabel.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // MaintenanceWindowLabel
            // 
            this.MaintenanceWindowLabel.Location = new System.Drawing.Point(234, 123);
            this.MaintenanceWindowLabel.Name = "MaintenanceWindowLabel";
            this.MaintenanceWindowLabel.Size = new System.Drawing.Size(105, 18);
            this.MaintenanceWindowLabel.TabIndex = 10;
            this.MaintenanceWindowLabel.Text = "Wartungsfenster ab";
            this.MaintenanceWindowLabel.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // UpdateMessageLabel
            // 
            this.UpdateMessageLabel.AutoSize = false;
            this.UpdateMessageLabel.Location = new System.Drawing.Point(220, 12);
            this.UpdateMessageLabel.Name = "UpdateMessageLabel";
            this.UpdateMessageLabel.Size = new System.Drawing.Size(119, 42);
            this.UpdateMessageLabel.TabIndex = 6;
            this.UpdateMessageLabel.Text = "Update verfügbar Meldetext";
            this.UpdateMessageLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UpdateMessageTextBox
            // 
            this.UpdateMessageTextBox.AcceptsReturn = true;
            this.UpdateMessageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UpdateMessageTextBox.Location = new System.Drawing.Point(345, 16);
            this.UpdateMessageTextBox.Multiline = true;
            this.UpdateMessageTextBox.Name = "UpdateMessageTextBox";
            this.UpdateMessageTextBox.Size = new System.Drawing.Size(338, 77);
            this.UpdateMessageTextBox.TabIndex = 7;
            // 
            // UpdateAnnouncementFromDatePicker
            // 
            this.UpdateAnnouncementFromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.UpdateAnnouncementFromDatePicker.Location = new System.Drawing.Point(345, 98);
            this.UpdateAnnouncementFromDatePicker.Name = "UpdateAnnouncementFromDatePicker";
            this.UpdateAnnouncementFromDatePicker.NullText = "Kein Datum";
            this.UpdateAnnouncementFromDatePicker.Size = new System.Drawing.Size(117, 18);
            this.UpdateAnnouncementFromDatePicker.TabIndex = 9;
            this.UpdateAnnouncementFromDatePicker.TabStop = false;
            this.UpdateAnnouncementFromDatePicker.Value = new System.DateTime(((long)(0)));
            // 
            // MaintenanceWindowToDatePicker
            // 
            this.MaintenanceWindowToDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.MaintenanceWindowToDatePicker.Location = new System.Drawing.Point(345, 147);
            this.MaintenanceWindowToDatePicker.Name = "MaintenanceWindowToDatePicker";
            this.MaintenanceWindowToDatePicker.NullText = "Kein Datum";
            this.MaintenanceWindowToDatePicker.Size = new System.Drawing.Size(117, 18);
            this.MaintenanceWindowToDatePicker.TabIndex = 14;
            this.MaintenanceWindowToDatePicker.TabStop = false;
            this.MaintenanceWindowToDatePicker.Value = new System.DateTime(((long)(0)));
            this.MaintenanceWindowToDatePicker.Leave += new System.EventHandler(this.MaintenanceWindowToDatePicker_Leave);
            // 
            // MaintenanceWindowFromDatePicker
            // 
            this.MaintenanceWindowFromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.MaintenanceWindowFromDatePicker.Location = new System.Drawing.Point(345, 123);
            this.MaintenanceWindowFromDatePicker.Name = "MaintenanceWindowFromDatePicker";
            this.MaintenanceWindowFromDatePicker.NullText = "Kein Datum";
            this.MaintenanceWindowFromDatePicker.Size = new System.Drawing.Size(117, 18);
            this.MaintenanceWindowFromDatePicker.TabIndex = 12;
            this.MaintenanceWindowFromDatePicker.TabStop = false;
            this.MaintenanceWindowFromDatePicker.Value = new System.DateTime(((long)(0)));
            // 
            // ReleaseNotesLannenoRadGridView
            // 
            this.ReleaseNotesLannenoRadGridView.AutoLayout = false;
            this.ReleaseNotesLannenoRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReleaseNotesLannenoRadGridView.HierachyLevel = 0;
            this.ReleaseNotesLannenoRadGridView.IDColumnName = null;
            this.ReleaseNotesLannenoRadGridView.Location = new System.Drawing.Point(2, 18);
            // 
            // 
            // 
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.AllowEditRow = false;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.AllowRowResize = false;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.EnableFiltering = true;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.EnableGrouping = false;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.MultiSelect = true;
            this.ReleaseNotesLannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ReleaseNotesLannenoRadGridView.Name = "ReleaseNotesLannenoRadGridView";
            this.ReleaseNotesLannenoRadGridView.ReadOnly = true;
            this.ReleaseNotesLannenoRadGridView.SelectedTemplate = null;
            this.ReleaseNotesLannenoRadGridView.ShowAssignedColumnsOnly = false;
            this.ReleaseNotesLannenoRadGridView.Size = new System.Drawing.Size(664, 185);
            this.ReleaseNotesLannenoRadGridView.TabIndex = 0;
            this.ReleaseNotesLannenoRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            // 
            // ReleaseNotesVeroeffentlichungForm
            // 
            this.AcceptButton = this.VeroeffentlichenRadButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.AbbrechenRadButton;
            this.ClientSize = new System.Drawing.Size(692, 524);
            this.Controls.Add(this.UpdateAnnouncementMessageLabel);
            this.Controls.Add(this.UpdateAnnouncementFromLabel);
            this.Controls.Add(this.UpdateAnnouncementMessageBox);
            this.Controls.Add(this.UpdateAnnouncementFromDatePicker);
            this.Controls.Add(this.MaintenanceWindowToLabel);
            this.Controls.Add(this.MaintenanceWindowToDatePicker);
            this.Controls.Add(this.MaintenanceWindowFromDatePicker);
            this.Controls.Add(this.MaintenanceWindowLabel);
            this.Controls.Add(this.UpdateMessageLabel);
            this.Controls.Add(this.UpdateMessageTextBox);
            this.Controls.Add(this.HotfixRadCheckBox);
            this.Controls.Add(this.SoftwareRadTextBox);
            this.Controls.Add(this.SoftwareRadLabel);
            this.Controls.Add(this.ReleaseNotesRadGroupBox);
            this.Controls.Add(this.PflichtupdateRadCheckBox);
            this.Controls.Add(this.SoftwareVersionRadTextBox);
            this.Controls.Add(this.SoftwareVersionRadLabel);
            this.Controls.Add(this.VeroeffentlichenRadButton);
            this.Controls.Add(this.AbbrechenRadButton);
            this.Name = "ReleaseNotesVeroeffentlichungForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Release-Notes veröffentlichen";
            this.Load += new System.EventHandler(this.ReleaseNotesVeroeffentlichungForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VeroeffentlichenRadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareVersionRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareVersionRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PflichtupdateRadCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReleaseNotesRadGroupBox)).EndInit();
            this.ReleaseNotesRadGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareRadLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoftwareRadTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotfixRadCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementMessageLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementMessageBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateMessageLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateMessageTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpdateAnnouncementFromDatePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowToDatePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintenanceWindowFromDatePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReleaseNotesLannenoRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReleaseNotesLannenoRadGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Telerik.WinControls.UI.RadButton AbbrechenRadButton;
        private Telerik.WinControls.UI.RadButton VeroeffentlichenRadButton;
        private Telerik.WinControls.UI.RadLabel SoftwareVersionRadLabel;
        private Telerik.WinControls.UI.RadTextBox SoftwareVersionRadTextBox;
        private Telerik.WinControls.UI.RadCheckBox PflichtupdateRadCheckBox;
        private Telerik.WinControls.UI.RadGroupBox ReleaseNotesRadGroupBox;
        private LannenoRadGridView ReleaseNotesLannenoRadGridView;
        private Telerik.WinControls.UI.RadLabel SoftwareRadLabel;
        private Telerik.WinControls.UI.RadTextBox SoftwareRadTextBox;
        private Telerik.WinControls.UI.RadCheckBox HotfixRadCheckBox;
        private Telerik.WinControls.UI.RadLabel UpdateAnnouncementMessageLabel;
        private Telerik.WinControls.UI.RadLabel UpdateAnnouncementFromLabel;
        private Telerik.WinControls.UI.RadTextBoxControl UpdateAnnouncementMessageBox;
        private LannenoRadDateTimePicker UpdateAnnouncementFromDatePicker;
        private Telerik.WinControls.UI.RadLabel MaintenanceWindowToLabel;
        private LannenoRadDateTimePicker MaintenanceWindowToDatePicker;
        private LannenoRadDateTimePicker MaintenanceWindowFromDatePicker;
        private Telerik.WinControls.UI.RadLabel MaintenanceWindowLabel;
        private Telerik.WinControls.UI.RadLabel UpdateMessageLabel;
        private Telerik.WinControls.UI.RadTextBoxControl UpdateMessageTextBox;
    }
}
