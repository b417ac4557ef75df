/*
 * Edits one BearbeitungspauschalenStandardwert: an existing record passed in, or a fresh one when
 * null is passed. On load, LoadData fills the product and profile lists first, so that LoadUi can
 * then select the entity's values in them; LoadUi copies the entity into the controls while
 * _isLoadingData is set, so the change handlers do not mark the form as changed. Edits to the date
 * pickers and the check box set _isChanged, and closing the form with unsaved changes asks whether
 * to save. WriteData copies the controls back into the shared _entity, runs validation and then
 * the period check, and saves through the client only when both pass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Extensions;
using lanneno.Data.Repositories.Bearbeitungspauschalen;
using lanneno.Data.Repositories.Produkt;
using lanneno.Data.Repositories.Profile;
using lanneno.Data.Services.Bearbeitungspauschalen;
using lanneno.Data.Services.Produkte;
using lanneno.Data.Services.Profile;
using lanneno.Data.Validation.Bearbeitungspauschalen;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Mathematics;
using lanneno.Text;
using Verwaltung.Clients.Bearbeitungspauschalen;

namespace Verwaltung.Formulare.Bearbeitungspauschalen;

/// <summary>
///     Bearbeitet bzw. Neuanlegung eines Bearbeitungspauschalen-Datensatzes
/// </summary>
public partial class BearbeitungspauschalenStandardwertEditForm : Form
{
    /// <summary>
    ///     Ist das Fenster veränder worden (Daten gehen dann beim Verlassen verloren)
    /// </summary>
    private bool _isChanged;

    /// <summary>
    ///     Die Daten des Fensters werden nur geladen
    /// </summary>
    private bool _isLoadingData;

    private readonly BearbeitungspauschalenStandardwert _entity;
    private readonly BearbeitungspauschalenStandardwertClient _bearbeitungspauschalenStandardwertClient;
    private readonly BearbeitungspauschaleClient _bearbeitungspauschaleClient;
    private readonly ProduktService _produktService;
    private readonly ProfilService _profilService;
    private readonly bool _isInactive;

    /// <summary>
    ///     Gibt an, ob es ein neuer Datensatz ist
    /// </summary>
    public bool IsNewRow => _entity.BearbeitungspauschaleStandardwertID == 0;

    /// <summary>
    ///     CTOR
    /// </summary>
    public BearbeitungspauschalenStandardwertEditForm(BearbeitungspauschalenStandardwert? bearbeitungspauschalenStandardwert) {
        InitializeComponent();
        // This is true only for an existing record whose Inaktiv is set; null or an active record
        // gives false. It is fixed here, so toggling the check box later does not lock the form.
        _isInactive = bearbeitungspauschalenStandardwert is {Inaktiv: true};
        Text = bearbeitungspauschalenStandardwert == null ? "Bearbeitungspauschalen-Standard-Wert hinzufügen" : "Bearbeitungspauschalenstandardwert bearbeiten";
        _entity = bearbeitungspauschalenStandardwert ?? new BearbeitungspauschalenStandardwert();
        _bearbeitungspauschalenStandardwertClient = new BearbeitungspauschalenStandardwertClient();
        _bearbeitungspauschaleClient = new BearbeitungspauschaleClient();
        _profilService = new ProfilService(ProfilRepository.Current);
        _produktService = new ProduktService(ProduktRepository.Current);
    }

    /// <summary>
    ///     Events
    /// </summary>
    private void EditForm_Load(object? sender, EventArgs? e)
    {
        // The wait cursor is set before the data services are queried and is not reset in this
        // handler.
        Cursor.Current = Cursors.WaitCursor;
        LoadData();
        LoadUi();
    }

    /// <summary>
    ///     Beim Schließen
    /// </summary>
    private void EditForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // This also runs when a button sets DialogResult. After a successful save _isChanged is
        // false, so no question appears; Abbrechen with pending changes does ask.
        e.Cancel = !CheckBeforeCloseWindow();
    }

    /// <summary>
    ///     Bei Klick auf den Button Speichern
    /// </summary>
    private void SaveButton_Click(object? sender, EventArgs? e)
    {
        Cursor.Current = Cursors.WaitCursor;
        // The form closes only if WriteData succeeded; otherwise it stays open and the entered
        // values remain in _entity.
        if (WriteData()) { DialogResult = DialogResult.OK; }
    }

    /// <summary>
    ///     Bei Klick auf den Button abbrechen
    /// </summary>
    private void CancelButton_Click(object? sender, EventArgs? e)
    {
        // ReSharper disable once LocalizableElement
        Cursor.Current = Cursors.WaitCursor;
        DialogResult = DialogResult.Cancel;
    }

    #region Events Changed

    /// <summary>
    ///     Bei Änderung eines Wertes
    /// </summary>
    private void DateTimePicker_ValueChanged(object? sender, EventArgs? e) { SetIsChanged(true); }

    /// <summary>
    ///     Bei Änderung eines Wertes
    /// </summary>
    private void IsActiveCheckBox_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args) { SetIsChanged(true); }

    #endregion

    /// <summary>
    ///     Prüft die Daten bevor das Fenster geschlossen wird
    /// </summary>
    private bool CheckBeforeCloseWindow()
    {
        if (_isChanged)
        {
            DialogResult result = MessageBoxLanneno.ShowQuestionMessage("Möchten Sie Ihre Änderungen nicht speichern?", MessageBoxButtons.YesNoCancel);
            switch (result)
            {
                // Yes closes only if the save passes validation and any warning is confirmed;
                // otherwise the close is cancelled.
                case DialogResult.Yes : return WriteData();
                case DialogResult.No : return true;
                case DialogResult.Cancel : return false;
                // Any result other than Yes, No or Cancel throws instead of closing.
                default : throw new UnhandledEnumValueException(result);
            }
        }

        return true;
    }

    /// <summary>
    ///     Lädt die UI
    /// </summary>
    private void LoadUi()
    {
        // The previous flag is kept and restored in finally, so an outer load keeps its state and
        // an exception cannot leave change tracking blocked for good.
        bool isLoading = _isLoadingData;
        _isLoadingData = true;
        try
        {
            // Product and profile can only be chosen for a new row; an inactive record is shown
            // read-only throughout, with Speichern hidden.
            _produktDropDownList.Enabled = !_isInactive && IsNewRow;
            _profilDropDownList.Enabled = !_isInactive && IsNewRow;
            _pauschaleDropDownList.Enabled = !_isInactive;
            _ganztaegigCheckBox.Enabled = !_isInactive;
            _saveButton.Visible = !_isInactive;
            _gueltigAbDateTimePicker.Enabled = !_isInactive;
            _gueltigBisDateTimePicker.Enabled = !_isInactive;

            _produktDropDownList.SetSelectedValue(_entity.ProduktID);
            _profilDropDownList.SetSelectedValue(_entity.ProfilID);

            _gueltigAbDateTimePicker.SetTodaysDate(_entity.GueltigVon);
            _gueltigBisDateTimePicker.SetMaxDate(_entity.GueltigBis);

            // A new row always starts unchecked; an existing row shows its Inaktiv value.
            _ganztaegigCheckBox.Checked = !IsNewRow && _entity.Inaktiv;

            // The lookup uses the entity's stored ID and may return null, and both the selection
            // and the displayed text are taken from that result.
            Bearbeitungspauschale? pauschale = _bearbeitungspauschaleClient.GetBearbeitungspauschale(_entity.BearbeitungspauschaleID);

            _pauschaleDropDownList.SelectedEntity = pauschale;
            _pauschaleDropDownList.Text = _pauschaleDropDownList.GetText(pauschale);
        }
        finally
        {
            _isLoadingData = isLoading;
        }

        // This runs after the flag is restored, so it clears _isChanged unless an outer load is
        // still in progress.
        SetIsChanged(false);
    }

    /// <summary>
    ///     Lädt die Daten aus der Datenbank
    /// </summary>
    private void LoadData()
    {
        // ReSharper disable once LocalizableElement
        _produktDropDownList.DataSource = _produktService.GetProdukteExcept(new List<int> {3, 4});
        _produktDropDownList.DisplayMember = "Bezeichnung";
        // ProduktID is the value that SetSelectedValue matches in LoadUi and that SelectedValue
        // returns in WriteData; the same holds for ProfilID below.
        _produktDropDownList.ValueMember = "ProduktID";

        _profilDropDownList.DataSource = _profilService.GetProfile();
        _profilDropDownList.DisplayMember = "Bezeichnung";
        _profilDropDownList.ValueMember = "ProfilID";
    }

    /// <summary>
    ///     Setzt ob die Daten verändert worden sind
    /// </summary>
    private void SetIsChanged(bool isChanged)
    {
        // Both setting and clearing are ignored during loading, so only user edits and a finished
        // save change the flag.
        if (_isLoadingData) { return; }

        _isChanged = isChanged;
    }

    /// <summary>
    ///     Überprüft die gesetzten Werte
    /// </summary>
    private bool CheckValues()
    {
        BearbeitungspauschalenStandardwertValidator validator = new(false);
        // All validation messages are shown together in one box, and false stops WriteData before
        // anything is saved.
        FluentValidation.Results.ValidationResult validate = validator.Validate(_entity);
        if (!validate.IsValid)
        {
            MessageBoxLanneno.ShowExclamationMessage(validate.ToString());
            return false;
        }

        // Failure blocks the save; Warning asks for confirmation with the third button, Cancel, as
        // the default, so only an explicit Yes continues; any other result passes.
        ZeitraumItemResult check = _bearbeitungspauschalenStandardwertClient.CheckEntity(_entity, false);
        switch (check.ZeitraumResult)
        {
            case ZeitraumResult.Failure :
                MessageBoxLanneno.ShowFlexibleWarningMessage(this, string.Join(Environment.NewLine, check.GetAllMessages()));
                return false;
            case ZeitraumResult.Warning :

                StringBuilder builder = new(string.Join(Environment.NewLine, check.GetAllMessages()));
                builder.AppendLineBreak(LineBreak.Environment);
                builder.AppendLineBreak(LineBreak.Environment);
                builder.AppendLine("Wollen Sie diese Änderung dennoch vornehmen?");

                return MessageBoxLanneno.ShowQuestionMessage(builder.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3) == DialogResult.Yes;
            default : return true;
        }
    }

    /// <summary>
    ///     Schreibt die Daten
    /// </summary>
    private bool WriteData()
    {
        _entity.ProduktID = _produktDropDownList.SelectedValue.ToInt();
        _entity.ProfilID = _profilDropDownList.SelectedValue.ToInt();

        // Only the millisecond component is removed, for example 10:15:30.250 becomes
        // 10:15:30.000.
        _entity.GueltigVon = _gueltigAbDateTimePicker.Value.AddMilliseconds(-_gueltigAbDateTimePicker.Value.Millisecond);
        _entity.GueltigBis = _gueltigBisDateTimePicker.Value.AddMilliseconds(-_gueltigBisDateTimePicker.Value.Millisecond);
        _entity.Inaktiv = _ganztaegigCheckBox.Checked;

        Bearbeitungspauschale? pauschale = _pauschaleDropDownList.GetSelectedEntity();
        // With no Pauschale selected the ID becomes 0, and the validator decides whether that is
        // accepted.
        _entity.BearbeitungspauschaleID = pauschale?.BearbeitungspauschaleID ?? 0;

        // _entity has already been overwritten at this point, so a rejected save keeps the user's
        // values on the entity.
        if (!CheckValues()) { return false; }

        // Clearing the flag after the save means the close that follows does not ask again.
        _bearbeitungspauschalenStandardwertClient.Aktualisieren(_entity);
        SetIsChanged(false);
        return true;
    }
}
