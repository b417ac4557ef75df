/*
 * Dialog for creating or editing one user group: its ID, description, Aktiv and VP flags. On load
 * it caps the description length from the table schema, then copies the entity into the controls
 * without marking the form dirty. Any later control change sets the dirty flag. OK validates and
 * saves through the groups client. Closing with unsaved changes offers save, discard or stay open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Data.Entities.User;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using Verwaltung.Clients.Berechtigungen;

namespace Verwaltung.Formulare.Gruppen;

public class GruppeEditForm : Form
{
    /// <summary>
    /// Set by the control change handlers and cleared after ShowData and after a successful
    /// WriteData.
    /// </summary>
    private bool dirty;
    /// <summary>
    /// While true, SetDirty does nothing, so filling the controls from code does not count as a
    /// user edit.
    /// </summary>
    private bool indesign;
    private UserGroupsEntity gruppe;
    private readonly UserGroupsClient groupsClient;

    /// <summary>
    /// An ID of 0 marks a group that has not been stored yet.
    /// </summary>
    public bool IsNewRow => gruppe.ID == 0;

    #region Ctor

    public GruppeEditForm(UserGroupsEntity gruppe)
    {
        InitializeComponent();
        Text = gruppe == null
            ? "Usergruppen hinzufügen"
            : "Usergruppen editieren";
        // A null argument becomes a fresh entity with ID 0, so IsNewRow is true and later code
        // never needs a null check.
        this.gruppe = gruppe ?? new UserGroupsEntity();
        groupsClient = new UserGroupsClient();
    }

    #endregion


    #region Eventhandler

    private void GroupDetailsForm_Load(System.Object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        SetElements();
        ShowData();
    }

    private void GroupDetailsForm_FormClosing(System.Object a, FormClosingEventArgs b)
    {
        // The close is cancelled when the user picks Cancel or chooses Yes and the save fails
        // validation. After a successful OK the flag is already cleared, so no prompt appears.
        b.Cancel = !CheckDirty();
    }

    private void ApplyButton_Click(System.Object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        if (WriteData())
        {
            DialogResult = DialogResult.OK;
        }
    }

    private void CancelButton_Click(System.Object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        DialogResult = DialogResult.Cancel;
    }

    private void IDTextBox_TextChanged(System.Object a, EventArgs b)
    {
        SetDirty();
    }

    private void ToggleButton_ToggleStateChanged(System.Object a, StateChangedEventArgs b)
    {
        SetDirty();
    }

    #endregion


    #region private methods

    private bool CheckData()
    {
        // Zero is rejected as well as empty, because ID 0 is what marks a new row.
        if (!IDSpinEditor.NullableValue.HasValue || IDSpinEditor.Value == decimal.Zero)
        {
            MessageBoxLanneno.ShowExclamationMessage("Pflichtfeld " + IDRadLabel.Text);
            IDSpinEditor.Focus();
            return false;
        }

        if (string.IsNullOrWhiteSpace(txtGroup.Text))
        {
            MessageBoxLanneno.ShowExclamationMessage("Pflichtfeld " + BeschreibungRadLabel.Text);
            txtGroup.Focus();
            return false;
        }

        var groups = groupsClient.AlleUserGroupsErmitteln();
        // Duplicates are only checked for new rows. Existing rows keep their stored ID on update.
        if (IsNewRow && groups.Any(a => (decimal) a.ID == IDSpinEditor.Value))
        {
            MessageBoxLanneno.ShowExclamationMessage("Diese " + IDRadLabel.Text + " ist schon vorhanden!");
            IDSpinEditor.Focus();
            return false;
        }

        return true;
    }

    private bool CheckDirty()
    {
        if (dirty)
        {
            var x = MessageBoxLanneno.ShowQuestionMessage("Die Daten wurden verändert! Wollen Sie die Änderungen speicher?", MessageBoxButtons.YesNoCancel);
            switch(x)
            {
                case DialogResult.Yes:
                    return WriteData();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    throw new UnhandledEnumValueException(x);
            }
        }

        return true;
    }

    private void ShowData()
    {
        // The previous flag is restored rather than set to false, so a call made while already in
        // design mode leaves it on.
        var state = indesign;
        indesign = true;

        try
        {
            IDSpinEditor.Value = gruppe.ID;
            txtGroup.Text = gruppe.Beschreibung;
            // New groups start out active whatever the entity holds.
            AktivCheckBox.Checked = IsNewRow || gruppe.Aktiv;
            VPCheckBox.Checked = gruppe.VP;
        }
        finally
        {
            indesign = state;
        }

        // Runs after indesign is restored, so the dirty flag really is cleared.
        SetDirty(false);
    }

    private void SetDirty(bool val = true)
    {
        if (indesign)
        {
            return;
        }
        dirty = val;
    }

    private void SetElements()
    {
        var schema = lanneno.SQL.SqlAccessor.GetSchema(lanneno.SQL.EntityManager.GetTableName(typeof(UserGroupsEntity)));

        // .Value throws if the schema reports no character length for this column.
        txtGroup.MaxLength = schema.ColumnSchema("Beschreibung").CharacterMaxLength.Value;
        IDSpinEditor.Maximum = long.MaxValue;
    }

    private bool WriteData()
    {
        if (!CheckData())
        {
            return false;
        }

        gruppe.Beschreibung = txtGroup.Text;
        gruppe.Aktiv = AktivCheckBox.Checked;
        gruppe.VP = VPCheckBox.Checked;

        if (IsNewRow)
        {
            // The spin editor's ID is written to the entity only on insert.
            gruppe.ID = IDSpinEditor.Value.ToLong();
            try
            {
                groupsClient.UserGroupHinzufuegen(gruppe);
            }
            catch
            {
                // Resetting to 0 keeps IsNewRow true, so a retry inserts again instead of updating
                // a row that was never stored. The exception still propagates.
                gruppe.ID = 0;
                throw;
            }
        }
        else
        {
            groupsClient.UserGroupAktualisieren(gruppe);
        }
        SetDirty(false);
        return true;
    }

    #endregion


    #region Vom Windows Form-Designer generierter Code
    
    private System.ComponentModel.IContainer components;
    private Telerik.WinControls.UI.RadButton ApplyButton;
    private Telerik.WinControls.UI.RadButton AbortButton;
    private Telerik.WinControls.UI.RadTextBox txtGroup;
    private Telerik.WinControls.UI.RadLabel BeschreibungRadLabel;
    private Telerik.WinControls.UI.RadLabel IDRadLabel;
    private Telerik.WinControls.UI.RadSpinEditor IDSpinEditor;
    private Telerik.WinControls.UI.RadCheckBox AktivCheckBox;
    private Telerik.WinControls.UI.RadCheckBox VPCheckBox;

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
        ApplyButton = new Telerik.WinControls.UI.RadButton();
        AbortButton = new Telerik.WinControls.UI.RadButton();
        txtGroup = new Telerik.WinControls.UI.RadTextBox();
        BeschreibungRadLabel = new Telerik.WinControls.UI.RadLabel();
        IDRadLabel = new Telerik.WinControls.UI.RadLabel();
        IDSpinEditor = new Telerik.WinControls.UI.RadSpinEditor();
        AktivCheckBox = new Telerik.WinControls.UI.RadCheckBox();
        VPCheckBox = new Telerik.WinControls.UI.RadCheckBox();
        ((System.ComponentModel.ISupportInitialize)ApplyButton).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AbortButton).BeginInit();
        ((System.ComponentModel.ISupportInitialize)txtGroup).BeginInit();
        ((System.ComponentModel.ISupportInitialize)BeschreibungRadLabel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IDRadLabel).BeginInit();
        ((System.ComponentModel.ISupportInitialize)IDSpinEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AktivCheckBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)VPCheckBox).BeginInit();
        SuspendLayout();
        // 
        // ApplyButton
        // 
        ApplyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        ApplyButton.Location = new System.Drawing.Point(116, 204);
        ApplyButton.Name = "ApplyButton";
        ApplyButton.Size = new System.Drawing.Size(90, 32);
        ApplyButton.TabIndex = 7;
        ApplyButton.Text = "Ok";
        ApplyButton.Click += ApplyButton_Click;
        // 
        // AbortButton
        // 
        AbortButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        AbortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        AbortButton.Location = new System.Drawing.Point(214, 204);
        AbortButton.Name = "CancelButton";
        AbortButton.Size = new System.Drawing.Size(90, 32);
        AbortButton.TabIndex = 6;
        AbortButton.Text = "Abbruch";
        AbortButton.Click += CancelButton_Click;
        // 
        // txtGroup
        // 
        txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        txtGroup.Location = new System.Drawing.Point(13, 95);
        txtGroup.Name = "txtGroup";
        txtGroup.Size = new System.Drawing.Size(291, 24);
        txtGroup.TabIndex = 3;
        txtGroup.TextChanged += IDTextBox_TextChanged;
        // 
        // BeschreibungRadLabel
        // 
        BeschreibungRadLabel.Location = new System.Drawing.Point(12, 71);
        BeschreibungRadLabel.Name = "BeschreibungRadLabel";
        BeschreibungRadLabel.Size = new System.Drawing.Size(74, 18);
        BeschreibungRadLabel.TabIndex = 2;
        BeschreibungRadLabel.Text = "Beschreibung";
        // 
        // IDRadLabel
        // 
        IDRadLabel.Location = new System.Drawing.Point(12, 12);
        IDRadLabel.Name = "IDRadLabel";
        IDRadLabel.Size = new System.Drawing.Size(17, 18);
        IDRadLabel.TabIndex = 0;
        IDRadLabel.Text = "ID";
        // 
        // IDSpinEditor
        // 
        IDSpinEditor.Location = new System.Drawing.Point(13, 36);
        IDSpinEditor.Name = "IDSpinEditor";
        IDSpinEditor.Size = new System.Drawing.Size(100, 24);
        IDSpinEditor.TabIndex = 1;
        IDSpinEditor.ValueChanged += IDTextBox_TextChanged;
        // 
        // AktivCheckBox
        // 
        AktivCheckBox.Location = new System.Drawing.Point(13, 129);
        AktivCheckBox.Name = "AktivCheckBox";
        AktivCheckBox.Size = new System.Drawing.Size(45, 18);
        AktivCheckBox.TabIndex = 4;
        AktivCheckBox.Text = "Aktiv";
        ((Telerik.WinControls.UI.RadToggleButton)(AktivCheckBox)).ToggleStateChanged += ToggleButton_ToggleStateChanged;
        // 
        // VPCheckBox
        // 
        VPCheckBox.Location = new System.Drawing.Point(13, 157);
        VPCheckBox.Name = "VPCheckBox";
        VPCheckBox.Size = new System.Drawing.Size(34, 18);
        VPCheckBox.TabIndex = 5;
        VPCheckBox.Text = "VP";
        ((Telerik.WinControls.UI.RadToggleButton)(VPCheckBox)).ToggleStateChanged += ToggleButton_ToggleStateChanged;
        // 
        // GroupDetailsForm
        // 
        AcceptButton = ApplyButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.White;
        CancelButton = AbortButton;
        ClientSize = new System.Drawing.Size(316, 248);
        Controls.Add(VPCheckBox);
        Controls.Add(AktivCheckBox);
        Controls.Add(IDSpinEditor);
        Controls.Add(IDRadLabel);
        Controls.Add(BeschreibungRadLabel);
        Controls.Add(txtGroup);
        Controls.Add(ApplyButton);
        Controls.Add(AbortButton);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "GroupDetailsForm";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        Text = "Gruppe";
        FormClosing += GroupDetailsForm_FormClosing;
        Load += GroupDetailsForm_Load;
        ((System.ComponentModel.ISupportInitialize)ApplyButton).EndInit();
        ((System.ComponentModel.ISupportInitialize)AbortButton).EndInit();
        ((System.ComponentModel.ISupportInitialize)txtGroup).EndInit();
        ((System.ComponentModel.ISupportInitialize)BeschreibungRadLabel).EndInit();
        ((System.ComponentModel.ISupportInitialize)IDRadLabel).EndInit();
        ((System.ComponentModel.ISupportInitialize)IDSpinEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)AktivCheckBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)VPCheckBox).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion
}
