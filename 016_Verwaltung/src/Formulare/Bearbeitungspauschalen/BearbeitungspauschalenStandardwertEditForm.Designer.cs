namespace Verwaltung.Formulare.Bearbeitungspauschalen;

/// <summary>
///     Bearbeitet bzw. Neuanlegung einer Bearbeitungspauschale
/// </summary>
public partial class BearbeitungspauschalenStandardwertEditForm
{
    /// <summary>Required designer variable.</summary>
    private System.ComponentModel.IContainer? components;

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        _saveButton = new Telerik.WinControls.UI.RadButton();
        _cancelButton = new Telerik.WinControls.UI.RadButton();
        _ganztaegigCheckBox = new Telerik.WinControls.UI.RadCheckBox();
        _bezeichnungLabel = new Telerik.WinControls.UI.RadLabel();
        _wertLabel = new Telerik.WinControls.UI.RadLabel();
        _gueltigAbLabel = new Telerik.WinControls.UI.RadLabel();
        _gueltigBisLabel = new Telerik.WinControls.UI.RadLabel();
        _pauschaleLabel = new Telerik.WinControls.UI.RadLabel();
        _pauschaleDropDownList = new lanneno.UI.Forms.Controls.DescriptionRadDropDownList.BearbeitungspauschaleSucheDescriptionRadDropDownList();
        _profilDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
        _produktDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
        _gueltigBisDateTimePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
        _gueltigAbDateTimePicker = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
        ((System.ComponentModel.ISupportInitialize)_saveButton).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_cancelButton).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_ganztaegigCheckBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_bezeichnungLabel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_wertLabel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigAbLabel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigBisLabel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_pauschaleLabel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_pauschaleDropDownList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_profilDropDownList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_produktDropDownList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigBisDateTimePicker).BeginInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigAbDateTimePicker).BeginInit();
        SuspendLayout();
        // 
        // _saveButton
        // 
        _saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        _saveButton.Location = new System.Drawing.Point(161, 349);
        _saveButton.Name = "_saveButton";
        _saveButton.Size = new System.Drawing.Size(90, 32);
        _saveButton.TabIndex = 11;
        _saveButton.Text = "&Speichern";
        _saveButton.Click += SaveButton_Click;
        // 
        // _cancelButton
        // 
        _cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        _cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        _cancelButton.Location = new System.Drawing.Point(259, 349);
        _cancelButton.Name = "_cancelButton";
        _cancelButton.Size = new System.Drawing.Size(90, 32);
        _cancelButton.TabIndex = 12;
        _cancelButton.Text = "&Abbrechen";
        _cancelButton.Click += CancelButton_Click;
        // 
        // _ganztaegigCheckBox
        // 
        _ganztaegigCheckBox.Location = new System.Drawing.Point(12, 292);
        _ganztaegigCheckBox.Name = "_ganztaegigCheckBox";
        _ganztaegigCheckBox.Size = new System.Drawing.Size(53, 18);
        _ganztaegigCheckBox.TabIndex = 10;
        _ganztaegigCheckBox.Text = "Aktiv";
        _ganztaegigCheckBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        _ganztaegigCheckBox.ToggleStateChanged += IsActiveCheckBox_ToggleStateChanged;
        // 
        // _bezeichnungLabel
        // 
        _bezeichnungLabel.Location = new System.Drawing.Point(12, 12);
        _bezeichnungLabel.Name = "_bezeichnungLabel";
        _bezeichnungLabel.Size = new System.Drawing.Size(46, 18);
        _bezeichnungLabel.TabIndex = 0;
        _bezeichnungLabel.Text = "Produkt";
        // 
        // _wertLabel
        // 
        _wertLabel.Location = new System.Drawing.Point(12, 169);
        _wertLabel.Name = "_wertLabel";
        _wertLabel.Size = new System.Drawing.Size(58, 18);
        _wertLabel.TabIndex = 6;
        _wertLabel.Text = "Gültig bis";
        // 
        // _gueltigAbLabel
        // 
        _gueltigAbLabel.Location = new System.Drawing.Point(12, 227);
        _gueltigAbLabel.Name = "_gueltigAbLabel";
        _gueltigAbLabel.Size = new System.Drawing.Size(54, 18);
        _gueltigAbLabel.TabIndex = 8;
        _gueltigAbLabel.Text = "Gültig von";
        // 
        // _gueltigBisLabel
        // 
        _gueltigBisLabel.Location = new System.Drawing.Point(12, 64);
        _gueltigBisLabel.Name = "_gueltigBisLabel";
        _gueltigBisLabel.Size = new System.Drawing.Size(32, 18);
        _gueltigBisLabel.TabIndex = 2;
        _gueltigBisLabel.Text = "Profil";
        // 
        // _pauschaleLabel
        // 
        _pauschaleLabel.Location = new System.Drawing.Point(12, 117);
        _pauschaleLabel.Name = "_pauschaleLabel";
        _pauschaleLabel.Size = new System.Drawing.Size(121, 18);
        _pauschaleLabel.TabIndex = 4;
        _pauschaleLabel.Text = "Bearbeitungspauschale";
        // 
        // _pauschaleDropDownList
        // 
        _pauschaleDropDownList.DefaultItemsCountInDropDown = 4;
        _pauschaleDropDownList.DescriptionFont = new System.Drawing.Font("MS Shell Dlg", 8.25F);
        _pauschaleDropDownList.DisplayMember = "Bezeichnung";
        _pauschaleDropDownList.ItemHeight = 50;
        _pauschaleDropDownList.Location = new System.Drawing.Point(14, 141);
        _pauschaleDropDownList.Name = "_pauschaleDropDownList";
        _pauschaleDropDownList.SelectedEntity = null;
        _pauschaleDropDownList.Size = new System.Drawing.Size(295, 18);
        _pauschaleDropDownList.TabIndex = 5;
        _pauschaleDropDownList.TextFont = new System.Drawing.Font("MS Shell Dlg", 8.25F);
        _pauschaleDropDownList.ValueMember = "BearbeitungspauschaleID";
        // 
        // _profilDropDownList
        // 
        _profilDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _profilDropDownList.DefaultItemsCountInDropDown = 12;
        _profilDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        _profilDropDownList.Location = new System.Drawing.Point(14, 88);
        _profilDropDownList.Name = "_profilDropDownList";
        _profilDropDownList.Required = false;
        _profilDropDownList.Size = new System.Drawing.Size(293, 18);
        _profilDropDownList.TabIndex = 3;
        // 
        // _produktDropDownList
        // 
        _produktDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _produktDropDownList.DefaultItemsCountInDropDown = 12;
        _produktDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
        _produktDropDownList.Location = new System.Drawing.Point(14, 36);
        _produktDropDownList.Name = "_produktDropDownList";
        _produktDropDownList.Required = false;
        _produktDropDownList.Size = new System.Drawing.Size(293, 18);
        _produktDropDownList.TabIndex = 1;
        // 
        // _gueltigBisDateTimePicker
        // 
        _gueltigBisDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _gueltigBisDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
        _gueltigBisDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        _gueltigBisDateTimePicker.Location = new System.Drawing.Point(12, 251);
        _gueltigBisDateTimePicker.Name = "_gueltigBisDateTimePicker";
        _gueltigBisDateTimePicker.NullText = "-";
        _gueltigBisDateTimePicker.SetWithTime = true;
        _gueltigBisDateTimePicker.Size = new System.Drawing.Size(295, 18);
        _gueltigBisDateTimePicker.TabIndex = 9;
        _gueltigBisDateTimePicker.TabStop = false;
        _gueltigBisDateTimePicker.Value = new System.DateTime(0L);
        _gueltigBisDateTimePicker.ValueChanged += DateTimePicker_ValueChanged;
        // 
        // _gueltigAbDateTimePicker
        // 
        _gueltigAbDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        _gueltigAbDateTimePicker.CustomFormat = "dd.MM.yyyy HH:mm";
        _gueltigAbDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        _gueltigAbDateTimePicker.Location = new System.Drawing.Point(12, 193);
        _gueltigAbDateTimePicker.Name = "_gueltigAbDateTimePicker";
        _gueltigAbDateTimePicker.NullText = "-";
        _gueltigAbDateTimePicker.SetWithTime = true;
        _gueltigAbDateTimePicker.Size = new System.Drawing.Size(295, 18);
        _gueltigAbDateTimePicker.TabIndex = 7;
        _gueltigAbDateTimePicker.TabStop = false;
        _gueltigAbDateTimePicker.Value = new System.DateTime(0L);
        _gueltigAbDateTimePicker.ValueChanged += DateTimePicker_ValueChanged;
        // 
        // BearbeitungspauschalenStandardwertEditForm
        // 
        AcceptButton = _saveButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        CancelButton = _cancelButton;
        ClientSize = new System.Drawing.Size(361, 393);
        Controls.Add(_pauschaleDropDownList);
        Controls.Add(_pauschaleLabel);
        Controls.Add(_profilDropDownList);
        Controls.Add(_produktDropDownList);
        Controls.Add(_gueltigBisLabel);
        Controls.Add(_gueltigBisDateTimePicker);
        Controls.Add(_gueltigAbLabel);
        Controls.Add(_gueltigAbDateTimePicker);
        Controls.Add(_wertLabel);
        Controls.Add(_bezeichnungLabel);
        Controls.Add(_ganztaegigCheckBox);
        Controls.Add(_saveButton);
        Controls.Add(_cancelButton);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "BearbeitungspauschalenStandardwertEditForm";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "XXX";
        FormClosing += EditForm_FormClosing;
        Load += EditForm_Load;
        ((System.ComponentModel.ISupportInitialize)_saveButton).EndInit();
        ((System.ComponentModel.ISupportInitialize)_cancelButton).EndInit();
        ((System.ComponentModel.ISupportInitialize)_ganztaegigCheckBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)_bezeichnungLabel).EndInit();
        ((System.ComponentModel.ISupportInitialize)_wertLabel).EndInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigAbLabel).EndInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigBisLabel).EndInit();
        ((System.ComponentModel.ISupportInitialize)_pauschaleLabel).EndInit();
        ((System.ComponentModel.ISupportInitialize)_pauschaleDropDownList).EndInit();
        ((System.ComponentModel.ISupportInitialize)_profilDropDownList).EndInit();
        ((System.ComponentModel.ISupportInitialize)_produktDropDownList).EndInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigBisDateTimePicker).EndInit();
        ((System.ComponentModel.ISupportInitialize)_gueltigAbDateTimePicker).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Telerik.WinControls.UI.RadButton _saveButton = null!;
    private Telerik.WinControls.UI.RadButton _cancelButton = null!;
    private Telerik.WinControls.UI.RadCheckBox _ganztaegigCheckBox = null!;
    private Telerik.WinControls.UI.RadLabel _bezeichnungLabel = null!;
    private Telerik.WinControls.UI.RadLabel _wertLabel = null!;
    private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker _gueltigAbDateTimePicker = null!;
    private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker _gueltigBisDateTimePicker = null!;
    private Telerik.WinControls.UI.RadLabel _gueltigAbLabel = null!;
    private Telerik.WinControls.UI.RadLabel _gueltigBisLabel = null!;
    private lanneno.UI.Forms.Controls.LannenoRadDropDownList _produktDropDownList = null!;
    private lanneno.UI.Forms.Controls.LannenoRadDropDownList _profilDropDownList = null!;
    private Telerik.WinControls.UI.RadLabel _pauschaleLabel = null!;
    private lanneno.UI.Forms.Controls.DescriptionRadDropDownList.BearbeitungspauschaleSucheDescriptionRadDropDownList _pauschaleDropDownList = null!;
}
