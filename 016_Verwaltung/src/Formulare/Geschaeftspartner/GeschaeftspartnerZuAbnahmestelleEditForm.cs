/*
 * Edit dialog that assigns an ASID with a product, a validity range and an inactive flag to one
 * business partner. Load binds the product list, widens the spin editor's range and copies the
 * record into the controls while change tracking is locked. Control change events then set a dirty
 * flag, which the closing handler uses to ask whether to save. Ok and a "Yes" on close both go
 * through WriteData, which validates against the remote clients before copying the controls back
 * into the record and saving it.
 */
using lanneno;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Geschaeftspartner;

public partial class GeschaeftspartnerZuAbnahmestelleEditForm : Form
{
    /// <summary>
    /// Dirty flag. It is set by the change handlers, cleared after loading and after a successful
    /// save, and read by ConfirmClose.
    /// </summary>
    private bool _dataChanged;
    /// <summary>
    /// While true, SetDataChanged ignores calls, so values written by LadeDaten do not count as
    /// user edits.
    /// </summary>
    private bool _lockEvents;
    private readonly LannenoGeschaeftspartnerZuAbnahmestelle _geschaeftspartnerZuAbnahmestelle;

    /// <summary>
    /// An ID of 0 marks a record that has not been saved yet; this picks the dialog title, whether
    /// ASID and product are editable, and the duplicate rule in ValidateData.
    /// </summary>
    public bool IsNewRow => _geschaeftspartnerZuAbnahmestelle.GeschaeftspartnerZuAbnahmestelleID == 0;

    public GeschaeftspartnerZuAbnahmestelleEditForm()
    {
        InitializeComponent();

        // The field is still null here, so this constructor always starts with a fresh record.
        if (_geschaeftspartnerZuAbnahmestelle is null)
        {
            _geschaeftspartnerZuAbnahmestelle = new LannenoGeschaeftspartnerZuAbnahmestelle();
        }
    }

    /// <summary>
    /// Runs this() first, so the controls exist and a default record is already set before this
    /// body replaces it.
    /// </summary>
    public GeschaeftspartnerZuAbnahmestelleEditForm(LannenoGeschaeftspartnerZuAbnahmestelle geschaeftspartnerZuAbnahmestelle, int geschaeftspartnerID) : this()
    {
        // A null argument falls back to a new record, and the partner ID is always overwritten
        // with the one passed in.
        _geschaeftspartnerZuAbnahmestelle = geschaeftspartnerZuAbnahmestelle ?? new LannenoGeschaeftspartnerZuAbnahmestelle();
        _geschaeftspartnerZuAbnahmestelle.GeschaeftspartnerID = geschaeftspartnerID;
        Text = IsNewRow ? "zusätzliche Zuordnung erstellen" : "Zuordnung bearbeiten";
    }
    
    private void GeschaeftspartnerZuAbnahmestelleEditFormLoad(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;
        // The list must be bound before LadeDaten sets SelectedValue by ID, and the maximum must
        // be raised before the stored ASID is assigned.
        LadeListe();
        radSpinEditorPublic1Init();
        LadeDaten();
    }

    private void GeschaeftspartnerZuAbnahmestelleEditForm_FormClosing(object a, FormClosingEventArgs b)
    {
        // Returning false from ConfirmClose keeps the form open. After a successful Ok the dirty
        // flag is already cleared, so no prompt appears.
        b.Cancel = !ConfirmClose();
    }

    #region ButtonClick

    private void RadButtonOkClick(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;

        if (WriteData())
        {
            // Setting DialogResult closes the modal form and raises FormClosing. If validation
            // fails the form stays open.
            DialogResult = DialogResult.OK;
        }
    }

    private void RadButtonCancelClick(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;

        DialogResult = DialogResult.Cancel;
    }

    #endregion ButtonClick

    #region Ereignisse

    private void RadTextBoxTextChanged(object a, EventArgs b)
    {
        SetDataChanged(true);
    }

    private void RadCheckBoxStateChanged(object a, Telerik.WinControls.UI.StateChangedEventArgs b)
    {
        SetDataChanged(true);
    }

    private void RadSpinEditorLeave(object a, EventArgs b)
    {
        Cursor.Current = Cursors.WaitCursor;

        // Looks up the product of the ASID just entered so the dropdown can be preselected. An
        // unknown product leaves the current choice unchanged and only warns.
        enumProduct produktDerAbnahmestelle = ProduktDerAbnahmestelle();

        if (produktDerAbnahmestelle == enumProduct.Unbekannt)
        {
            MessageBoxLanneno.ShowExclamationMessage("Es konnte zur Abnahmestelle kein Produkt ermittelt werden." + Environment.NewLine +
                                  "Das Produkt muss manuel ausgewählt werden.");

            Cursor.Current = Cursors.Default;
            return;
        }

        radDropDownListPublicEnumObjektArt1.SelectedValue = (int)produktDerAbnahmestelle;
    }

    #endregion Ereignisse

    #region Methoden

    private bool ValidateData()
    {
        // The checks run in order, and the first one that fails shows a message, moves focus to
        // the field and stops.
        if (radSpinEditorPublic1.Value <= decimal.Zero)
        {
            MessageBoxLanneno.ShowExclamationMessage("Die Artikelbezeichnung / ASID muss gesetzt werden:\n\n" + radLabelAsid.Text);
            radSpinEditorPublic1.Focus();
            return false;
        }

        if (radDropDownListPublicEnumObjektArt1.SelectedValue == null)
        {
            MessageBoxLanneno.ShowExclamationMessage("Das Produkt muss gesetzt werden:\n\n" + LabelProduktId.Text);
            radDropDownListPublicEnumObjektArt1.ShowDropDown();
            return false;
        }

        if (!radDateTimePickerVon.NullableValue.HasValue)
        {
            MessageBoxLanneno.ShowExclamationMessage("Das gültig-von-Datum muss gesetzt werden:\n\n" + radLabel1.Text);
            radDateTimePickerVon.Focus();
            return false;
        }

        if (!radDateTimePickerBis.NullableValue.HasValue)
        {
            MessageBoxLanneno.ShowExclamationMessage("Das gültig-bis-Datum muss gesetzt werden:\n\n" + radLabel2.Text);
            radDateTimePickerBis.Focus();
            return false;
        }

        // The end date may equal the start date but not precede it; for example, from 5 to 5
        // passes, while from 5 to 4 fails.
        if (radDateTimePickerBis.NullableValue.HasValue)
        {
            if (radDateTimePickerBis.Value.Date < radDateTimePickerVon.Value.Date)
            {
                MessageBoxLanneno.ShowExclamationMessage("Das Datum in das Feld " + radLabel2.Text + " muss größer oder gleich dem Datum im Feld " + radLabel1.Text + " sein.");
                radDateTimePickerBis.Focus();
                return false;
            }
        }

        // This repeats the server lookup, because the ASID may have changed since the Leave
        // handler last ran.
        enumProduct produktDerAbnahmestelle = ProduktDerAbnahmestelle();
        if (produktDerAbnahmestelle == enumProduct.Unbekannt)
        {
            MessageBoxLanneno.ShowExclamationMessage("Es konnte zur Abnahmestelle kein Produkt ermittelt werden.\n");
            radDropDownListPublicEnumObjektArt1.SelectedValue = (int)produktDerAbnahmestelle;

            radSpinEditorPublic1.Focus();

            return false;
        }

        int produktDerZuordnung = radDropDownListPublicEnumObjektArt1.SelectedValue.ToInt();
        // A selection of 0 is let through. Any other value must equal the product the server
        // reports, and on a mismatch the dropdown is reset to that product.
        if (produktDerZuordnung != 0 && produktDerZuordnung != (int)produktDerAbnahmestelle)
        {
            MessageBoxLanneno.ShowExclamationMessage("Das Produkt der Abnahmestelle stimmt nicht mit dem der Zuordnung überein.\n");
            radDropDownListPublicEnumObjektArt1.SelectedValue = (int)produktDerAbnahmestelle;

            radSpinEditorPublic1.Focus();

            return false;
        }

        bool abnahmestelleInZuordnung = AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden();
        
        // A new row is refused if the ASID already has an assignment. An existing row is refused
        // only when it is being reactivated: it is stored as inactive, the checkbox is now
        // unchecked, and the ASID is already assigned elsewhere.
        if (
            (abnahmestelleInZuordnung && IsNewRow) ||
            (abnahmestelleInZuordnung && !IsNewRow && !radCheckBoxInaktiv.Checked && _geschaeftspartnerZuAbnahmestelle.Inaktiv)
            )
        {
            MessageBoxLanneno.ShowExclamationMessage("Das Produkt kann nicht zugeordnet werden, da die Abnahmestelle bereits zugeordnet wurde.");

            radSpinEditorPublic1.Focus();
            return false;
        }

        return true;
    }

    private enumProduct ProduktDerAbnahmestelle()
    {
        Verwaltung.Clients.Abnahmestellen.AbnahmestellenClient abnahmestellenClient = new Verwaltung.Clients.Abnahmestellen.AbnahmestellenClient();
        // The spin value is converted to long before the lookup, and the result is cast straight
        // to enumProduct.
        var produktDerAbnahmestelle = abnahmestellenClient.GetProduktAbnahmestelle(radSpinEditorPublic1.Value.ToLong());
        return (enumProduct)produktDerAbnahmestelle;
    }

    private bool AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden()
    {
        Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerZuAbnahmestelleClient geschaeftspartnerZuAbnahmestelleClient = new Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerZuAbnahmestelleClient();

        return geschaeftspartnerZuAbnahmestelleClient.AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden(radSpinEditorPublic1.Value.ToLong(), 0);
    }

    private bool ConfirmClose()
    {
        if (_dataChanged)
        {
            // Yes saves and closes only if the save succeeds, No discards, and Cancel keeps the
            // form open. Any other result throws.
            DialogResult dialogResult = MessageBoxLanneno.ShowQuestionMessage("Sollen die Änderungen gespeichert werden?", MessageBoxButtons.YesNoCancel);
            switch (dialogResult)
            {
                case DialogResult.Yes:
                    return WriteData();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    throw new UnhandledEnumValueException(dialogResult);
            }
        }

        return true;
    }

    private void SetDataChanged(bool value)
    {
        if (_lockEvents)
        {
            return;
        }

        _dataChanged = value;
    }

    /// <summary>
    /// Validation runs before anything is copied, so a rejected input leaves the record unchanged.
    /// </summary>
    private bool WriteData()
    {
        if (!ValidateData())
        {
            return false;
        }

        _geschaeftspartnerZuAbnahmestelle.ASID = radSpinEditorPublic1.Value.ToInt();
        _geschaeftspartnerZuAbnahmestelle.ProduktID = radDropDownListPublicEnumObjektArt1.SelectedValue.ToInt();
        _geschaeftspartnerZuAbnahmestelle.GueltigVon = radDateTimePickerVon.Value;
        _geschaeftspartnerZuAbnahmestelle.GueltigBis = radDateTimePickerBis.Value;
        _geschaeftspartnerZuAbnahmestelle.Inaktiv = radCheckBoxInaktiv.Checked;

        Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerZuAbnahmestelleClient client = new Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerZuAbnahmestelleClient();

        client.Save(_geschaeftspartnerZuAbnahmestelle);

        // Clearing the flag keeps the later FormClosing from asking again. Because _lockEvents is
        // false outside LadeDaten, this call takes effect.
        SetDataChanged(false);

        return true;
    }
    
    //Laden von Dropdownlisten o. ä.
    private void LadeListe()
    {
        // Binds a data table whose "Description" column is displayed and whose "ID" column becomes
        // SelectedValue, which WriteData stores as the product ID.
        radDropDownListPublicEnumObjektArt1.DataSource = EnumExtensions.ToDataTableExcept(enumProduct.Unbekannt, new List<string>() { enumProduct.Börse.ToString(), enumProduct.NurMengenprognose.ToString(), enumProduct.Unbekannt.ToString() });
        radDropDownListPublicEnumObjektArt1.DisplayMember = "Description";
        radDropDownListPublicEnumObjektArt1.ValueMember = "ID";
    }

    //SpinEditor-Einstellungen
    private void radSpinEditorPublic1Init()
    {
        radSpinEditorPublic1.Maximum = long.MaxValue;
    }

    //Daten laden:
    private void LadeDaten()
    {
        // The previous lock state is saved and restored in finally, so a nested call or an
        // exception cannot leave events locked or unlocked by mistake.
        bool lockEvents = _lockEvents;
        _lockEvents = true;

        try
        {
            #region Geschaeftspartner anzeigen

            Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerClient geschaeftspartnerClient = new Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerClient();
            var geschaeftspartner = geschaeftspartnerClient.GetGeschaeftspartner(_geschaeftspartnerZuAbnahmestelle.GeschaeftspartnerID);

            // KundenTypID 1 shows the commercial name. Any other value shows first and last name
            // joined by a space, such as "Anna Beispiel".
            string geschaeftspartnerName = geschaeftspartner.GeschaeftspartnerZuStammdaten.KundenTypID == 1 
                ? geschaeftspartner.GeschaeftspartnerZuStammdaten.GewerbekundeStammdaten.GeschaeftspartnerName 
                : geschaeftspartner.GeschaeftspartnerZuStammdaten.PrivatkundeStammdaten.Vorname + " " + geschaeftspartner.GeschaeftspartnerZuStammdaten.PrivatkundeStammdaten.Nachname;

            radDropDownListPublicXY1.Text = geschaeftspartnerName;

            #endregion Geschaeftspartner anzeigen

            radSpinEditorPublic1.Value = _geschaeftspartnerZuAbnahmestelle.ASID;
            // ASID and product can only be changed on a new row; for saved rows only the dates and
            // the inactive flag remain editable.
            radSpinEditorPublic1.Enabled = IsNewRow;

            radDropDownListPublicEnumObjektArt1.SelectedValue = _geschaeftspartnerZuAbnahmestelle.ProduktID;
            radDropDownListPublicEnumObjektArt1.Enabled = IsNewRow;

            radDateTimePickerVon.SetTodaysDate(_geschaeftspartnerZuAbnahmestelle.GueltigVon);
            radDateTimePickerBis.SetMaxDate(_geschaeftspartnerZuAbnahmestelle.GueltigBis);

            radCheckBoxInaktiv.Checked = _geschaeftspartnerZuAbnahmestelle.Inaktiv;
        }
        finally
        {
            _lockEvents = lockEvents;
        }

        // This runs after the lock is restored, so the dirty flag really ends up false once
        // loading is done.
        SetDataChanged(false);
    }

    #endregion Methoden
}
