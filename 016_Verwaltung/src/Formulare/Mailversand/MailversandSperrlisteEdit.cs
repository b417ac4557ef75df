/*
 * A dialog that adds or edits one blocked e-mail address. On load, the textbox gets its maximum
 * length from the database schema column, and then it is filled from the record. A change flag
 * tracks edits, but it is held off while the form loads the record itself. OK, or a confirmed
 * close, first checks that the address is not blank. It then inserts the record if its ID is 0 and
 * updates it otherwise.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Data.Entities.MailversandSpeicherfrist;
using lanneno.SQL;

namespace Verwaltung.Formulare.Mailversand
{
  /// <summary>
  /// Erlaubt das Verändern von Daten in der <see cref="MailversandSperrAdresse"/> 
  /// </summary>
  public partial class MailversandSperrlisteEdit : Form
  {
    /// <summary>
    /// Set by any text change made outside Reload, and cleared after Reload and after a successful
    /// WriteData. CheckForSave asks the user only while it is set.
    /// </summary>
    private bool _hasChanges;
    /// <summary>
    /// True while Reload writes the textbox, so the TextChanged handler leaves _hasChanges alone.
    /// </summary>
    private bool _inReload;
    /// <summary>
    /// Never null. WriteData writes the edited address into this object, so the caller's instance
    /// carries the result.
    /// </summary>
    private readonly MailversandSperrAdresse _dataRow;

    [SuppressMessage("Redundanz", "RCS1104:Simplify conditional expression.", Justification = "<Ausstehend>")]
    private bool IstNeuerDatensatz()
    {
      // A record with ID 0 counts as not yet stored and goes through Insert.
      return _dataRow.MailversandSperrAdresseID == 0;
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public MailversandSperrlisteEdit(MailversandSperrAdresse row)
    {
      InitializeComponent();

      // A null argument gives an empty entity, which is treated as a new record while its ID is 0.
      _dataRow = row ?? new MailversandSperrAdresse();
    }

    //============================================================================

    private void MailversandSperrlisteEdit_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      InitializeRestrictions();
      Reload();
    }

    private void MailversandSperrlisteEdit_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The close is cancelled when the user picks Cancel or when saving fails validation.
      e.Cancel = !CheckForSave();
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // DialogResult is set only after a successful write, so a blank address keeps the dialog
      // open. WriteData has already cleared _hasChanges, so FormClosing does not ask again.
      if (WriteData())
      {
        DialogResult = DialogResult.OK;//OK
      }
    }

    private void btnAbbrechen_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      // This closes the modal form, but FormClosing still runs CheckForSave, so unsaved text still
      // triggers the prompt.
      DialogResult = DialogResult.Cancel;
    }

    private void LannenoEmailTextbox_Email_TextChanged(object sender, EventArgs e)
    {
      OptionallySetFlagForChanges(true);
    }

    private bool IstGültig()
    {
      if (String.IsNullOrWhiteSpace(LannenoEmailTextbox_Email.Text))
      {
        MessageBoxLanneno.ShowExclamationMessage("Es muss eine gültig " + radLabel1.Text);
        LannenoEmailTextbox_Email.Focus();
        return false;
      }
      return true;
    }

    private bool CheckForSave()
    {
      if (_hasChanges)
      {
        // Yes saves and can still fail validation, which keeps the form open. No discards the
        // changes, and Cancel keeps the form open.
        DialogResult result = MessageBoxLanneno.ShowQuestionMessage("Die Änderungen werden verworfen. Fortsetzen?", MessageBoxButtons.YesNoCancel);

        switch (result)
        {
          case DialogResult.Yes:
            return WriteData();
          case DialogResult.No:
            return true;
          case DialogResult.Cancel:
            return false;
          default:
            throw new UnhandledEnumValueException(result);
        }
      }
      return true;
    }

    private void Reload()
    {
      // The previous value is restored rather than set to false, so a nested call keeps the
      // suppression.
      var oldInReload = _inReload;
      _inReload = true;
      try
      {
        LannenoEmailTextbox_Email.Text = _dataRow.EmailAdresse;
      }
      finally
      {
        _inReload = oldInReload;
      }
      // Runs after _inReload is restored, so the flag really ends up false once loading is done.
      OptionallySetFlagForChanges(false);
    }

    private void OptionallySetFlagForChanges(bool state)
    {
      if (_inReload) return;
      _hasChanges = state;
    }

    private void InitializeRestrictions()
    {
      var sch = SqlAccessor.GetSchema("MailversandSperrAdresse");
      // Value throws if the column has no maximum length.
      LannenoEmailTextbox_Email.MaxLength = sch.ColumnSchema("EmailAdresse").CharacterMaxLength.Value;
    }

    private bool WriteData()
    {
      if (!IstGültig()) return false;

      _dataRow.EmailAdresse = LannenoEmailTextbox_Email.Text;

      if (IstNeuerDatensatz())
      {
        SqlAccessor.Insert(_dataRow);
      }
      else
      {
        SqlAccessor.Update(_dataRow);
      }
      // Clearing the flag keeps a following close from asking again.
      OptionallySetFlagForChanges(false);
      return true;
    }
  }
}
