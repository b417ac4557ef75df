namespace LANNENO.UI.Winforms.UI.Forms.Controls.Grid.Layout
{
    using lanneno.UI.Forms.Controls.Grid;

    partial class frmSaveUserLayout
    {
        private Telerik.WinControls.UI.RadButton AbbrechenButton;
        private Telerik.WinControls.UI.RadButton SpeichernButton;

        private Telerik.WinControls.UI.RadRadioButton BestehendesLayoutRadioButton;
        private Telerik.WinControls.UI.RadRadioButton NeuesLayoutRadioButton;
        private Telerik.WinControls.UI.RadLabel NeuesLayoutLabel;
        private Telerik.WinControls.UI.RadTextBox NeuesLayoutTextBox;
        private LannenoRadGridView BestehendeLayoutsRadGridView;
        private Telerik.WinControls.UI.RadLabel TitelLabel;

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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaveUserLayout));
            this.AbbrechenButton = new Telerik.WinControls.UI.RadButton();
            this.SpeichernButton = new Telerik.WinControls.UI.RadButton();
            this.BestehendesLayoutRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.NeuesLayoutRadioButton = new Telerik.WinControls.UI.RadRadioButton();
            this.NeuesLayoutLabel = new Telerik.WinControls.UI.RadLabel();
            this.NeuesLayoutTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.TitelLabel = new Telerik.WinControls.UI.RadLabel();
            this.BestehendeLayoutsRadGridView = new LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BestehendesLayoutRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesLayoutRadioButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesLayoutLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesLayoutTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitelLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BestehendeLayoutsRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BestehendeLayoutsRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // AbbrechenButton
            // 
            this.AbbrechenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AbbrechenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbbrechenButton.Location = new System.Drawing.Point(549, 322);
            this.AbbrechenButton.Name = "AbbrechenButton";
            this.AbbrechenButton.Size = new System.Drawing.Size(100, 32);
            this.AbbrechenButton.TabIndex = 6;
            this.AbbrechenButton.Text = "Abbrechen";
            // 
            // SpeichernButton
            // 
            this.SpeichernButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SpeichernButton.Location = new System.Drawing.Point(443, 322);
            this.SpeichernButton.Name = "SpeichernButton";
            this.SpeichernButton.Size = new System.Drawing.Size(100, 32);
            this.SpeichernButton.TabIndex = 7;
            this.SpeichernButton.Text = "Speichern";
            this.SpeichernButton.Click += new System.EventHandler(this.SpeichernButton_Click);
            // 
            // BestehendesLayoutRadioButton
            // 
            this.BestehendesLayoutRadioButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.BestehendesLayoutRadioButton.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold);
            this.BestehendesLayoutRadioButton.Location = new System.Drawing.Point(11, 73);
            this.BestehendesLayoutRadioButton.Name = "BestehendesLayoutRadioButton";
            this.BestehendesLayoutRadioButton.Size = new System.Drawing.Size(228, 20);
            this.BestehendesLayoutRadioButton.TabIndex = 1;
            this.BestehendesLayoutRadioButton.Text = "Bestehendes Layout überschreiben";
            this.BestehendesLayoutRadioButton.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.BestehendesLayoutRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RadioButtons_ToggleStateChanged);
            // 
            // NeuesLayoutRadioButton
            // 
            this.NeuesLayoutRadioButton.Font = new System.Drawing.Font("Segoe UI", 9.25F, System.Drawing.FontStyle.Bold);
            this.NeuesLayoutRadioButton.Location = new System.Drawing.Point(396, 73);
            this.NeuesLayoutRadioButton.Name = "NeuesLayoutRadioButton";
            this.NeuesLayoutRadioButton.Size = new System.Drawing.Size(173, 20);
            this.NeuesLayoutRadioButton.TabIndex = 3;
            this.NeuesLayoutRadioButton.TabStop = false;
            this.NeuesLayoutRadioButton.Text = "Neues Layout hinzufügen";
            this.NeuesLayoutRadioButton.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RadioButtons_ToggleStateChanged);
            // 
            // NeuesLayoutLabel
            // 
            this.NeuesLayoutLabel.Location = new System.Drawing.Point(395, 101);
            this.NeuesLayoutLabel.Name = "NeuesLayoutLabel";
            this.NeuesLayoutLabel.Size = new System.Drawing.Size(249, 18);
            this.NeuesLayoutLabel.TabIndex = 4;
            this.NeuesLayoutLabel.Text = "Geben Sie einen Namen für das neue Layout ein:";
            // 
            // NeuesLayoutTextBox
            // 
            this.NeuesLayoutTextBox.Location = new System.Drawing.Point(397, 125);
            this.NeuesLayoutTextBox.Name = "NeuesLayoutTextBox";
            this.NeuesLayoutTextBox.Size = new System.Drawing.Size(249, 20);
            this.NeuesLayoutTextBox.TabIndex = 5;
            // 
            // TitelLabel
            // 
            this.TitelLabel.AutoSize = false;
            this.TitelLabel.Font = new System.Drawing.Font("Segoe UI", 9.25F);
            this.TitelLabel.Location = new System.Drawing.Point(12, 13);
            this.TitelLabel.Name = "TitelLabel";
            this.TitelLabel.Size = new System.Drawing.Size(511, 35);
            this.TitelLabel.TabIndex = 0;
            this.TitelLabel.Text = "Sie können eines Ihrer bestehenden Layouts überschreiben oder ein neues Layout un" +
    "ter einem gewünschten Namen hinzufügen.";
            // 
            // BestehendeLayoutsRadGridView
            //
            this.BestehendeLayoutsRadGridView.AutoLayout = false;
            this.BestehendeLayoutsRadGridView.IDColumnName = null;
            this.BestehendeLayoutsRadGridView.Location = new System.Drawing.Point(12, 104);
            // 
            // 
            // 
            this.BestehendeLayoutsRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.BestehendeLayoutsRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.BestehendeLayoutsRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.BestehendeLayoutsRadGridView.MasterTemplate.AllowEditRow = false;
            this.BestehendeLayoutsRadGridView.MasterTemplate.AllowRowResize = false;
            this.BestehendeLayoutsRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disabled;
            this.BestehendeLayoutsRadGridView.MasterTemplate.EnableFiltering = true;
            this.BestehendeLayoutsRadGridView.MasterTemplate.EnableGrouping = false;
            this.BestehendeLayoutsRadGridView.MasterTemplate.MultiSelect = true;
            this.BestehendeLayoutsRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.BestehendeLayoutsRadGridView.Name = "BestehendeLayoutsRadGridView";
            this.BestehendeLayoutsRadGridView.ShowAssignedColumnsOnly = false;
            this.BestehendeLayoutsRadGridView.Size = new System.Drawing.Size(360, 209);
            this.BestehendeLayoutsRadGridView.TabIndex = 2;
            this.BestehendeLayoutsRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            // 
            // frmSaveUserLayout
            // 
            this.AcceptButton = this.SpeichernButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.AbbrechenButton;
            this.ClientSize = new System.Drawing.Size(661, 366);
            this.Controls.Add(this.BestehendeLayoutsRadGridView);
            this.Controls.Add(this.NeuesLayoutTextBox);
            this.Controls.Add(this.NeuesLayoutLabel);
            this.Controls.Add(this.TitelLabel);
            this.Controls.Add(this.NeuesLayoutRadioButton);
            this.Controls.Add(this.BestehendesLayoutRadioButton);
            this.Controls.Add(this.AbbrechenButton);
            this.Controls.Add(this.SpeichernButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSaveUserLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Persönliches Layout speichern";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.AbbrechenButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeichernButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BestehendesLayoutRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesLayoutRadioButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesLayoutLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NeuesLayoutTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitelLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BestehendeLayoutsRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BestehendeLayoutsRadGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
