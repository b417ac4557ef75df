/*
 * Dialog that creates or edits one VariablenWert, a typed value with a validity period, inside a
 * collection shared with the caller. On load it binds the type dropdown and then fills the dates
 * and the JSON-stored value into the one value control that matches the type. OK writes the dates
 * and the value, serialized as JSON, into the entity and validates it against the other entries'
 * periods. It may shorten an open-ended entry and then appends a new entity to the collection. The
 * isLoading flag keeps change tracking off while controls are filled by code, and
 * isAnyValueChanged decides whether closing asks about unsaved data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Validation.Variablen;
using lanneno.enums.Variablen;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Helpers;
using lanneno.Manager;
using lanneno.Manager.Variablen;
using lanneno.SQL;
using lanneno.Data.Views.Variablen;

namespace Verwaltung.Formulare.Variablen
{
   public partial class VariablenWertEditForm : Form
   {
      /// <summary>
      /// True only while raiseTypeChanged sets the dropdown, so the type-change handler still runs
      /// during loading.
      /// </summary>
      private bool isSwitching;
      /// <summary>
      /// isAnyValueChanged is set by control change events outside loading and reset after loading
      /// and after a successful write.
      /// </summary>
      private bool isAnyValueChanged, isLoading;
      /// <summary>
      /// Edited in place; in create mode this is a fresh instance that is added to the collection
      /// only by writeData.
      /// </summary>
      private readonly VariablenWert variablenWert;
      private readonly bool isCreating;
      /// <summary>
      /// The variable's entries, used for the period checks and for fixing the type to the first
      /// entry's.
      /// </summary>
      private readonly ObservableCollection<VariablenWert> variablenWerte;
      /// <summary>
      /// Set only by validate when the user agrees to overwrite, then read by writeData.
      /// </summary>
      private bool doOverwrite;

      #region contruction & Load

      /// <summary>
      /// A null variablenWert selects create mode.
      /// </summary>
      public VariablenWertEditForm(VariablenWert variablenWert, ObservableCollection<VariablenWert> variablenWerte)
      {
         InitializeComponent();
         Text = variablenWert == null ? "Variablenwert erstellen" : "Variablenwert bearbeiten";
         isCreating = variablenWert == null;
         this.variablenWert = variablenWert ?? new VariablenWert();
         this.variablenWerte = variablenWerte;
      }

      /// <summary>
      /// The type table must be bound before loadFilter sets the dropdown's SelectedValue.
      /// </summary>
      private void this_Load(object sender, EventArgs e)
      {
         Cursor.Current = Cursors.WaitCursor;
         loadFilterEditControls();
         updateButtons();
         loadFilter();
      }

      /// <summary>
      /// Also runs after OK and Cancel set DialogResult; after a successful write the changed flag
      /// is already false, so no prompt appears.
      /// </summary>
      private void VariablenWertEditForm_FormClosing(object sender, FormClosingEventArgs e)
      {
         e.Cancel = !checkForUnsavedData();
      }

      #endregion

      #region Control events

      private void cancel_Click(object sender, EventArgs e)
      {
         Cursor.Current = Cursors.WaitCursor;
         DialogResult = DialogResult.Cancel;
      }

      private void onPropertyChanged(object sender, EventArgs e)
      {
         raisePropertyChanged(true);
      }

      /// <summary>
      /// If writeData fails, DialogResult stays unset and the dialog stays open.
      /// </summary>
      private void ok_Click(object sender, EventArgs e)
      {
         Cursor.Current = Cursors.WaitCursor;
         if (writeData())
         {
            DialogResult = DialogResult.OK;
         }
      }

      private void chk_Wert_CheckStateChanged(object sender, EventArgs e)
      {
         updateButtons();
      }

      private void setMaxDateButton_Click(object sender, EventArgs e)
      {
         Cursor.Current = Cursors.WaitCursor;
         dtp_GueltigBis.SetMaxDate();
      }

      /// <summary>
      /// Programmatic selection changes during loading are ignored unless raiseTypeChanged makes
      /// them; otherwise the matching value control is shown and its limits are adjusted.
      /// </summary>
      private void cmb_Datenart_SelectedValueChanged(object sender, EventArgs e)
      {
         if (isLoading && !isSwitching)
         {
            return;
         }

         Cursor.Current = Cursors.WaitCursor;
         setInTypeBoxControls(getTyp());
         refreshWertMaxChars();
      }

      #endregion

      #region Subroutines

      /// <summary>
      /// Checks run in order (entity validator, view validator, open-ended rule, overlap) and
      /// return at the first failure. Example: this entry ends on DateTime.MaxValue's date and
      /// another entry starts at or after this start, so it is rejected. An overlap asks the user,
      /// and Yes counts as success.
      /// </summary>
      private (bool success, string errorMessage) validate(VariablenWertView editingWert)
      {
         var validationResult = new VariablenWertValidator().Validate(
            variablenWert);
         if (!validationResult.IsValid)
         {
            return (false, validationResult.ToString());
         }
         validationResult = new VariablenWertViewValidator().Validate(
            editingWert);
         if (!validationResult.IsValid)
         {
            return (false, validationResult.ToString());
         }

         var otherValues = getOtherValues();
         if (variablenWert.GueltigBis.Date == DateTime.MaxValue.Date && otherValues.Any(_ => _.GueltigAb >= variablenWert.GueltigAb))
         {
            return (false,
                    $"Es existiert bereits ein Eintrag der unbeschränkt über {variablenWert.GueltigAb}" +
                    $" hinaus gültig ist!");
         }
         if (otherValues.Any(_ => DateTimeHelper.TimePeriodsOverlap(_.GueltigAb, _.GueltigBis, variablenWert.GueltigAb, variablenWert.GueltigBis, true)))
         {
            if (MessageBoxLanneno.ShowQuestionMessage("Es existiert bereits ein gültiger Zeitraum für den Variablenwert. " +
                                                  "Soll der Eintrag überschrieben werden?") == DialogResult.Yes)
            {
               doOverwrite = true;
               return (true, null);
            }

            return (false, "Zeitraum nicht valide!");
         }

         return (true, null);
      }

      /// <summary>
      /// Returns whether closing may go ahead; without changes it always may. A result other than
      /// Yes, No or Cancel throws.
      /// </summary>
      private bool checkForUnsavedData()
      {
         if (isAnyValueChanged)
         {
            var messageResult = MessageBoxLanneno.ShowQuestionMessage("Die geänderten Daten wurden noch nicht gespeichert.Trotzdem schließen?", MessageBoxButtons.YesNoCancel);
            switch (messageResult)
            {
               case DialogResult.Yes:
                  return true;
               case DialogResult.No:
                  // On No the form closes only if saving succeeds.
                  return writeData();
               case DialogResult.Cancel:
                  return false;
               default:
                  throw new UnhandledEnumValueException(messageResult);
            }
         }
         return true;
      }

      private VariablenTyp getTyp()
      {
         // SelectedValue comes from the ID column bound in loadFilterEditControls.
         return (VariablenTyp)Convert.ToInt32(cmb_Typ.SelectedValue);
      }

      private List<VariablenWert> getOtherValues()
      {
         // Except compares with VariablenWert's default equality.
         return variablenWerte.Except(new[] {variablenWert}).ToList();
      }

      #endregion

      #region Load helper

      private void loadFilter()
      {
         // The previous flag is saved and restored so a caller that is already loading keeps its
         // state.
         var _isLoading = isLoading;
         isLoading = true;

         try
         {
            dtp_GueltigAb.SetTodaysDate(variablenWert.GueltigAb);
            dtp_GueltigBis.SetMaxDate(variablenWert.GueltigBis);
            var view = VariablenParser.JsonToView(variablenWert.WertJson);
            // This may select the first entry's type instead of view.Typ; the switch below still
            // converts by view.Typ.
            raiseTypeChanged(view.Typ);

            // The spin editor's range is widened before a number is assigned to it below.
            refreshWertMaxChars();

            switch (view.Typ)
            {
               case VariablenTyp.Boolean:
                  chk_Wert.Checked = Convert.ToBoolean(view.Wert);
                  break;
               case VariablenTyp.DateTime:
                  dtp_Wert.NullableValue = Convert.ToDateTime(view.Wert);
                  break;
               case VariablenTyp.Decimal:
                  nud_Wert.Value = Convert.ToDecimal(view.Wert);
                  break;
               case VariablenTyp.Integer:
                  nud_Wert.Value = Convert.ToInt64(view.Wert);
                  break;
               case VariablenTyp.String:
                  txt_Wert.Text = view.Wert;
                  break;
               default:
                  throw new UnhandledEnumValueException(view.Typ);
            }

            // Visibility follows the dropdown's type, not necessarily view.Typ.
            setInTypeBoxControls(getTyp());
         }
         finally
         {
            isLoading = _isLoading;
         }

         // Runs after isLoading is restored, so the flag is cleared once loading is done.
         raisePropertyChanged(false);
      }

      /// <summary>
      /// Calls are ignored while loading; a null argument leaves the flag unchanged.
      /// </summary>
      private void raisePropertyChanged(bool? valueChanged)
      {
         if (isLoading)
         {
            return;
         }
         if (valueChanged != null)
         {
            isAnyValueChanged = (bool)valueChanged;
         }
      }

      private void loadFilterEditControls()
      {
         var _isLoading = isLoading;
         isLoading = true;
         try
         {
            cmb_Typ.DataSource = VariablenTyp.String.ToDataTable();
            // The table of ToDataTable has the columns ID, Name and Description.
            cmb_Typ.DisplayMember = "Description";
            cmb_Typ.ValueMember = "ID";
         }
         finally
         {
            isLoading = _isLoading;
         }
      }

      /// <summary>
      /// For String, the limit is the Wert column's length in V_VariablenWertViews minus the length
      /// of the JSON for an empty view, so that the text wrapped in JSON still fits. Example: a
      /// column of 4000 and an empty JSON of 30 give 3970.
      /// </summary>
      private void refreshWertMaxChars()
      {
         if (cmb_Typ.SelectedValue.ToInt() == (int) VariablenTyp.Integer)
         {
            nud_Wert.Maximum = long.MaxValue;
            nud_Wert.Minimum = long.MinValue;
         }
         else if (cmb_Typ.SelectedValue.ToInt() == (int) VariablenTyp.Decimal)
         {
            nud_Wert.Maximum = decimal.MaxValue;
            nud_Wert.Minimum = decimal.MinValue;
         }
         else if (cmb_Typ.SelectedValue.ToInt() == (int) VariablenTyp.String)
         {
            var viewSchema = SqlAccessor.GetSchema("V_VariablenWertViews");
            var realJsonLenght =
               JsonConverter.SerializeToJson(VariablenParser.JsonToView(null), false).Length;

            txt_Wert.MaxLength = viewSchema.ColumnSchema("Wert").CharacterMaxLength.Value -
                                 realJsonLenght;
         }
      }

      private void raiseTypeChanged(VariablenTyp typ)
      {
         isSwitching = true;
         // True when creating while entries already exist, or when editing one of several entries.
         // Editing the only entry, or creating the first one, leaves the choice free.
         var loadedFirst = isCreating && variablenWerte.Any() || variablenWerte.Count > 1;

         var realTyp = loadedFirst
            ? VariablenParser.JsonToView(variablenWerte.First().WertJson).Typ
            : typ;
         // With loadedFirst, the type is taken from the collection's first entry and the dropdown
         // is locked.
         cmb_Typ.SelectedValue = (int) realTyp;
         cmb_Typ.Enabled = !loadedFirst;
         isSwitching = false;
      }

      private void setInTypeBoxControls(VariablenTyp typ)
      {
         // All value controls share one location, so exactly one is shown for each type; Decimal
         // gets 4 decimal places and Integer gets 0.
         chk_Wert.Visible = typ == VariablenTyp.Boolean ;
         dtp_Wert.Visible = typ == VariablenTyp.DateTime ;
         nud_Wert.Visible = typ == VariablenTyp.Decimal || typ == VariablenTyp.Integer ;
         nud_Wert.DecimalPlaces = typ == VariablenTyp.Decimal ? 4 : 0;
         txt_Wert.Visible = typ == VariablenTyp.String;
      }

      private void updateButtons()
      {
         // The caption shows the checked state as bool.ToString gives it.
         chk_Wert.Text = chk_Wert.Checked.ToString();
      }

      private bool writeData()
      {
         // The entity is written before validate runs because the validators and the period checks
         // read the entity itself.
         variablenWert.GueltigAb = dtp_GueltigAb.Value;
         variablenWert.GueltigBis = dtp_GueltigBis.Value;
         var typ = getTyp();

         object value;
         switch (typ)
         {
            case VariablenTyp.Boolean:
               value = chk_Wert.Checked;
               break;
            case VariablenTyp.DateTime:
               // This may be null, and then Wert becomes null.
               value = dtp_Wert.NullableValue;
               break;
            case VariablenTyp.Integer:
               value = Convert.ToInt64(nud_Wert.Value);
               break;
            case VariablenTyp.Decimal:
               value = nud_Wert.Value;
               break;
            case VariablenTyp.String:
               value = txt_Wert.Text;
               break;
            default:
               throw new UnhandledEnumValueException(typ);
         }

         // ToString without a format provider uses the current culture for decimals and dates.
         var editingWert = new VariablenWertView { Wert = value?.ToString(), Typ = typ };
         variablenWert.WertJson = JsonConverter.SerializeToJson(editingWert, false);

         var validationResult = validate(editingWert);
         if (!validationResult.success)
         {
            MessageBoxLanneno.ShowExclamationMessage(validationResult.errorMessage);
            return false;
         }

         // doOverwrite is set only by validate, when the user agrees to overwrite an
         // overlapping period.
         if (doOverwrite)
         {
            // Only the first open-ended entry that starts earlier is shortened, and it ends one
            // second before the new start. Example: an entry from T0 with no end and a new entry
            // from T1 leave the old one ending at T1 minus one second.
            var existingWert = getOtherValues().FirstOrDefault(_ =>
                                                                _.GueltigBis.Date ==
                                                                DateTime.MaxValue.Date &&
                                                                _.GueltigAb < variablenWert.GueltigAb);
            if (existingWert != null)
            {
               existingWert.GueltigBis = variablenWert.GueltigAb.AddSeconds(-1);
            }
         }
         // Edited entries are already in the collection and were changed in place.
         if (isCreating)
         {
            variablenWerte.Add(variablenWert);
         }
         // Clears the flag so the FormClosing that follows OK does not prompt.
         raisePropertyChanged(false);
         return true;
      }

      #endregion
   }
}
