/*
 * Edits one TemplateEntity in a dialog. Load fills the product dropdown and copies the entity's
 * name into the text box, and Save writes the text back and closes with OK. A dirty flag, ignored
 * while loading, decides whether closing first asks to save, discard or stay.
 */
using System;
using System.Windows.Forms;
using lanneno.Data;
using lanneno.Data.Entities._Template;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare._Template;

public partial class TemplateEditForm : Form
{
    private readonly TemplateEntity _entity;

    private bool _isDirty;
    private bool _loading;

    public bool IsNewRow => _entity.ID == 0;

    public TemplateEditForm(TemplateEntity entity)
    {
        InitializeComponent();

        // The title is chosen from the raw argument before null is replaced by a fresh entity, so
        // null means a new entry.
        Text = entity == null ? ZrmReports.LocalizedStrings.NewEntry : ZrmReports.LocalizedStrings.EditEntry;
        _entity = entity ?? new TemplateEntity();
    }

    private void TemplateEditForm_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        BindCombos();
        LoadData();
    }

    private void NoPermissionsDetailForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Closing is blocked only when the user picks Cancel in the unsaved-changes prompt, or
        // picks Yes and the save fails.
        e.Cancel = !ChecksDirty();
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        if (WriteData()) DialogResult = DialogResult.OK;
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        DialogResult = DialogResult.Cancel;
    }

    private void fields_Changed(object sender, EventArgs e)
    {
        SetDirty(isDirty: true);
    }

    private bool ValidateData()
    {
        return true;
    }

    private bool ChecksDirty()
    {
        if (_isDirty)
        {
            var dialogResult = MessageBoxLanneno.ShowQuestionMessage(ZrmReports.LocalizedStrings.DirtyMessage, MessageBoxButtons.YesNoCancel);
            switch (dialogResult)
            {
                case DialogResult.Yes:
                    // Closing goes on only if the save succeeds.
                    return WriteData();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    // Any answer other than Yes, No or Cancel throws.
                    throw new UnhandledEnumValueException(dialogResult);
            }
        }
        return true;
    }

    private void LoadData()
    {
        // The previous loading flag is kept and restored in finally, so a nested call does not
        // clear it early.
        var changed = _loading;
        _loading = true;
        try
        {
            txtName.Text = _entity.Bezeichnung;
        }
        finally
        {
            _loading = changed;
        }
        // This runs after loading ends, so the cleared flag is not skipped by SetDirty.
        SetDirty(isDirty: false);
    }

    private void SetDirty(bool isDirty)
    {
        if (_loading) return;

        _isDirty = isDirty;
    }

    private void BindCombos()
    {
        ddProduct.SetDataSourceAndDisplayValueMember(enumProduct.Undefined.ToDataTable(), lanneno.Config.ZrmReportsConfig.T_ID, ZrmReports.LocalizedStrings.Wv);
    }

    private bool WriteData()
    {
        // The entity gets the typed name before validation, so it keeps that name even if
        // validation fails.
        _entity.Bezeichnung = txtName.Text;

        if (!ValidateData()) return false;

        SetDirty(false);

        return true;
    }
}
