/*
 * Dialog that creates or edits one user-level record. On load it fills the group list from the
 * repository and copies the entity into the controls. Saving validates the group choice, copies
 * the controls back into the entity and inserts or updates it, depending on whether its ID is 0.
 * Closing with pending changes asks whether to save first, and can keep the dialog open.
 */
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using System;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Benutzer.UserStufe
{
 public partial class UserStufeEdit : Form
 {
   readonly int _userGruppe;
   readonly string _vpid;
   bool _hasChanges;
   bool _isLoading = false;
   readonly UserStufeEntity _entity;
   public bool IsNewRow => _entity.UserStufeID == 0;
   public UserStufeEdit(UserStufeEntity entity, int userGruppe, string vpid)
   {
     InitializeComponent();
     // The title is chosen before a null entity is replaced, so it reflects whether the caller
     // passed an existing record.
     Text = entity == null ? "Neu anlegen" : "Bearbeiten";
     _entity = entity ?? new UserStufeEntity();
     _userGruppe = userGruppe;
     _vpid = vpid;
   }

   private void UserStufeEdit_Load(object sender, EventArgs e)
   {
     Cursor.Current = Cursors.WaitCursor;
     FillComboboxes();
     SetInput();
   }

   private void UserStufeEdit_FormClosing(object sender, FormClosingEventArgs e)
   {
     // Closing is cancelled only when CheckForChanges returns false. That happens when the user
     // picks Cancel or a save fails validation.
     e.Cancel = !CheckForChanges();
   }

   private void btnSave_Click(object sender, EventArgs e)
   {
     Cursor.Current = Cursors.WaitCursor;
     if (WriteData())
     {
       DialogResult = DialogResult.OK;
     }
   }

   private void btnCancel_Click(object sender, EventArgs e)
   {
     Cursor.Current = Cursors.WaitCursor;
     DialogResult = DialogResult.Cancel;
   }

   private void Input_Changed(object sender, EventArgs e)
   {
     SetChanged(true);
   }

   private bool ValidateInput()
   {
     if (rddlUserGruppe.SelectedValue == null)
     {
       MessageBoxLanneno.ShowExclamationMessage("Bitte alle Pflichtfelder füllen: " +
         lblUserGruppe.Text);
       rddlUserGruppe.Focus();
       return false;
     }
     return true;
   }

   private bool CheckForChanges()
   {
     if (_hasChanges)
     {
       DialogResult dr = MessageBoxLanneno.ShowQuestionMessage(
         "Es wurden Änderungen vorgenommen. Möchten Sie diese " +
         "speichern?", MessageBoxButtons.YesNoCancel);
       switch (dr)
       {
         case DialogResult.Yes:
           // A Yes answer closes the dialog only if the save succeeds. If the save fails,
           // WriteData has already shown a message and the dialog stays open.
           return WriteData();
         case DialogResult.No:
           return true;
         case DialogResult.Cancel:
           return false;
         default:
           throw new UnhandledEnumValueException(dr);
       }
     }
     return true;
   }

   private void SetInput()
   {
     // The previous flag is restored rather than cleared, so a nested call cannot end an outer
     // load early.
     bool wasLoading = _isLoading;
     _isLoading = true;
     try
     {
       sedAPStufe.NullableValue = _entity.APStufe;
       chkAPVariable.Checked = _entity.APVariable.GetValueOrDefault();
       sedBPStufe.NullableValue = _entity.BPStufe;
       chkBPVariable.Checked = _entity.BPVariable.GetValueOrDefault();
       sedFPAPStufe.NullableValue = _entity.FPAPStufe;
       chkFPAPVariable.Checked = _entity.FPAPVariable.GetValueOrDefault();
       sedFPBPStufe.NullableValue = _entity.FPBPStufe;
       chkFPBPVariable.Checked = _entity.FPBPVariable.GetValueOrDefault();
       if (IsNewRow)
       {
         // A new row preselects the group given by the caller. Both branches assign a long value.
         rddlUserGruppe.SelectedValue = Convert.ToInt64(_userGruppe);
       }
       else
       {
         // An existing row must have a group set, because calling .Value on a null nullable
         // throws.
         rddlUserGruppe.SelectedValue = (long)_entity.UserGruppe.Value;
       }
     }
     finally
     {
       _isLoading = wasLoading;
     }
     // Programmatic control updates count as the unchanged starting state.
     SetChanged(false);
   }

   private void SetChanged(bool changed)
   {
     // Changes raised while controls are being filled are ignored, so they do not mark the form
     // dirty.
     if (_isLoading)
     {
       return;
     }
     _hasChanges = changed;
   }

   private void FillComboboxes()
   {
     rddlUserGruppe.DataSource = UserGroupsRepository.Current.GetAktiveVpUserGroups();
     rddlUserGruppe.DisplayMember = "<DisplayMember>";
     rddlUserGruppe.ValueMember = "<ValueMember>";
   }

   private bool WriteData()
   {
     if (!ValidateInput())
     {
       return false;
     }
     _entity.APStufe = Convert.ToDecimal(sedAPStufe.Value);
     _entity.APVariable = chkAPVariable.Checked;
     _entity.BPStufe = Convert.ToDecimal(sedBPStufe.Value);
     _entity.BPVariable = chkBPVariable.Checked;
     _entity.FPAPStufe = Convert.ToDecimal(sedFPAPStufe.Value);
     _entity.FPAPVariable = chkFPAPVariable.Checked;
     _entity.FPBPStufe = Convert.ToDecimal(sedFPBPStufe.Value);
     _entity.FPBPVariable = chkFPBPVariable.Checked;
     // The selected value is converted to int for storage, for example 5L becomes 5.
     _entity.UserGruppe = Convert.ToInt32(rddlUserGruppe.SelectedValue);
     _entity.VPID = _vpid;
     if (IsNewRow)
     {
       SqlAccessor.Insert(_entity);
     }
     else
     {
       SqlAccessor.Update(_entity);
     }
     // The dirty flag is cleared so the close that follows a save does not prompt again.
     SetChanged(false);
     return true;
   }
 }
}
