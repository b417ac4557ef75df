/*
 * Validates the partnership contract form, loads its bank and provision records, copies a loaded
 * Sonderkondition into the controls, tracks unsaved changes and sets up dropdown sources and input
 * limits. InitializeDataSources and SetMaxLengths prepare the controls, and
 * InitializeBankverbindung and LoadProvisionData fetch related records by the current
 * SonderkonditionID. LoadControls then fills every control from _sonderkondition and _provision
 * while _ladenAktiv stops SetChanged from marking the form dirty. ValidateInput gates saving, and
 * ConfirmSaveChanges asks the user about pending edits whenever _datenGeaendert is set.
 * _sonderkondition must be assigned and _provision non-null before LoadControls runs.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.Data.Repositories.Anrede;
using lanneno.Data.Repositories.Bankdaten;
using lanneno.Data.Repositories.Branche;
using lanneno.Data.Repositories.Kooperationen;
using lanneno.Data.Repositories.Kooperationen.Reporting;
using lanneno.Data.Repositories.User;
using lanneno.enums.Sonderkonditionen;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.UI.Forms.Controls.EMail;
using lanneno.UI.Forms.Controls.Provision;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Bank;
using Verwaltung.Clients.Datenbank;
using Verwaltung.Clients.Kundenbetreuer;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Kooperationsvertraege;

public partial class frmKooperationsEdit : Form
{
    /// <summary>
    /// Runs its checks in a fixed order and stops at the first failure: it shows a message, moves
    /// focus (or opens a dropdown) to the offending control and returns false. True means every
    /// check passed. The duplicate-name check comes first, before the presence checks for name and
    /// type.
    /// </summary>
    private bool ValidateInput()
    {
        // A result of 0 means no record with this name and contract type exists. A nonzero key
        // that differs from the record being edited is a duplicate. Example: editing record 12, a
        // lookup returning 12 passes, while 7 is rejected.
        if (lanneno.Data.Repositories.Kooperationen.SonderkonditionenRepository.Current.ReturnPrimaryKey(
                txtVertragsname.Text, dplVertragstyp.SelectedValue.ToInt()) is var num and not 0 &&
            num != _sonderkondition.SonderkonditionID)
        {
            MessageBoxLanneno.ShowExclamationMessage($"{txtVertragsname.Text} mit gleicher Kategorie {dplVertragstyp.SelectedItem} ist bereits vorhanden. Bitte ändern!");
            txtVertragsname.Focus();
            return false;
        }

        if (string.IsNullOrWhiteSpace(txtVertragsname.Text))
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblVertragsname.Text);
            txtVertragsname.Focus();
            return false;
        }

        if (dplVertragstyp.SelectedValue == null)
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblVertragstyp.Text);
            txtVertragsname.Focus();
            return false;
        }

        if (string.IsNullOrWhiteSpace(txtFirma.Text))
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblFirma.Text);
            txtFirma.Focus();
            return false;
        }

        if (string.IsNullOrWhiteSpace(txtNachnameAnsprechpartner.Text))
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblNachnameAnsprechpartner.Text);
            txtNachnameAnsprechpartner.Focus();
            return false;
        }

        if (dplBranche.SelectedValue == null)
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblBranche.Text);
            // The branch is a dropdown, so it is opened rather than focused, which lets the user
            // pick a value straight away.
            dplBranche.ShowDropDown();
            return false;
        }

        // Checks the text against the mask's own rules for every contract type; whether the
        // postcode is filled in at all is checked only for the Single type further down.
        if (!mskPLZ.MaskedEditBoxElement.Provider.Validate(mskPLZ.Text))
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte prüfen: " + lblPLZ.Text);
            mskPLZ.Focus();
            return false;
        }

        // The tuple's first item is the validity flag and the second is the message shown when the
        // address is rejected.
        var istEmailGueltig = LannenoEmailTextbox.IstEmailGueltig(txtemail.Text);

        if (!istEmailGueltig.Item1)
        {
            MessageBoxLanneno.ShowExclamationMessage(istEmailGueltig.Item2);
            txtemail.Focus();
            return false;
        }

        // Reads the bank data the user currently sees into the shared _bankverbindung field, so
        // validation itself refreshes that field before the IBAN checks below use it.
        _bankverbindung = (Bankverbindungen)bankverbindungControl1.Bankverbindungen;
        // Any nonzero cent or percent provision means a reimbursement is planned, and that needs
        // an IBAN. Example: 0 cents and 2.5 percent still requires the IBAN.
        if (spnProvisionCent.Value != 0 || spnProvisionProzent.Value != 0)
        {
            if (string.IsNullOrWhiteSpace(_bankverbindung.IBAN))
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Bitte IBAN eingeben, da Werterstattung vorgesehen ist!");
                bankverbindungControl1.Focus();
                return false;
            }
        }

        // ValidateIBAN returns an error text, or null or empty when the IBAN is accepted. It runs
        // even when no provision is set.
        var text = bankverbindungControl1.ValidateIBAN(_bankverbindung.IBAN);
        if (!string.IsNullOrEmpty(text))
        {
            MessageBoxLanneno.ShowExclamationMessage(text);
            bankverbindungControl1.Focus();
            return false;
        }

        // Only the Single contract type requires a full address, phone number, email and sales
        // partner. A null type has already been rejected above, so the cast compares a real value
        // here.
        if ((SonderkonditionTyp?)dplVertragstyp.SelectedValue == SonderkonditionTyp.Single)
        {
            if (string.IsNullOrWhiteSpace(txtStrasse.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblStrasseKooperationspartner.Text);
                txtStrasse.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtHausnummer.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblHausnummer.Text);
                txtHausnummer.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(mskPLZ.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte ausfüllen: " + lblPLZ.Text);
                mskPLZ.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtCity.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblOrt.Text);
                txtCity.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(telTelefonAnsprechpartner.Number))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte ausfüllen: " + lblTelefon.Text);
                telTelefonAnsprechpartner.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtemail.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblEmail.Text);
                txtemail.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtVertriebspartner.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte eingeben: " + lblVertriebspartner.Text);
                txtVertriebspartner.Focus();
                return false;
            }

            // A user ID of 0 is treated as an unknown sales partner, so typed text that does not
            // resolve to a user is rejected.
            if (BearbeiterWorkflow.GetUserId(txtVertriebspartner.Text) == 0L)
            {
                MessageBoxLanneno.ShowExclamationMessage("Vertriebspartner bitte prüfen");
                txtVertriebspartner.Focus();
                return false;
            }
        }

        return true;
    }

    /// <summary>
    ///     Führt neuere Initialisierungen durch.
    /// </summary>
    private void InitializeBankverbindung()
    {
        // The records are loaded by the current SonderkonditionID, so _sonderkondition must be set
        // before this call.
        var bankverbindungClient = new BankverbindungClient();

        _bankverbindung = bankverbindungClient.GetBankverbindung(_sonderkondition.SonderkonditionID);
        _sonderkonditionBank = bankverbindungClient.GetSonderkonditionenBank(_sonderkondition.SonderkonditionID);

        // The control receives the bank record as loaded, possibly null, before the null fallbacks
        // below replace the field.
        bankverbindungControl1.SetDependencies(_bankverbindung, new BankdatenClient(), BankdatenRepository.Current, false);

        // Edits inside the bank control are routed to the form's change handler. Calling this
        // method a second time would subscribe the handler twice.
        bankverbindungControl1.ControlTextChanged += Feld_ValueChanged;

        // Empty instances replace missing records so later code can read IBAN and other fields
        // without null checks.
        _bankverbindung ??= new Bankverbindungen();
        _sonderkonditionBank ??= new SonderkonditionenBank();
    }

    /// <summary>
    ///     Ladet neuere Daten.
    /// </summary>
    private void LoadProvisionData()
    {
        var sonderkonditionenProvisionClient = new SonderkonditionenProvisionClient();
        _provision = sonderkonditionenProvisionClient.GetSonderkonditionenProvision(_sonderkondition.SonderkonditionID);

        // An empty provision stands in when none is stored, because LoadControls reads its fields
        // directly.
        _provision ??= new SonderkonditionenProvision();
    }

    /// <summary>
    /// Returns true when the caller may go on, such as closing or switching records, and false to
    /// stay. Yes saves and passes on WriteData's result, No discards the edits, and Cancel, offered
    /// only when allowCancel is set, aborts. Example: with unsaved edits and skipReload true,
    /// choosing No returns true without reloading.
    /// </summary>
    private bool ConfirmSaveChanges(bool skipReload, bool allowCancel)
    {
        if (_datenGeaendert)
        {
            var buttons = MessageBoxButtons.YesNo;
            if (allowCancel)
            {
                buttons = MessageBoxButtons.YesNoCancel;
            }

            var dialogResult = MessageBoxLanneno.ShowQuestionMessage("Es wurden Änderungen vorgenommen, sollen diese gespeichert werden?", buttons);
            switch (dialogResult)
            {
                case DialogResult.Yes:
                    return WriteData();
                case DialogResult.No:
                    if (!skipReload)
                    {
                        // Clears the flag before reloading so the discarded state is no longer
                        // reported as changed.
                        SetChanged(false);
                        // A record never saved (ID 0) resets to a blank entity, while a stored one
                        // is read again from the repository to undo the edits.
                        _sonderkondition = _sonderkondition.SonderkonditionID == 0
                            ? new Sonderkondition()
                            : lanneno.Data.Repositories.Kooperationen.SonderkonditionenRepository.Current.Get(_sonderkondition.SonderkonditionID);

                        LoadControls();
                    }

                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    // Any dialog result other than the three offered buttons is treated as an
                    // error.
                    throw new UnhandledEnumValueException(dialogResult);
            }
        }

        return true;
    }

    /// <summary>
    ///     Initialisiert die Steuerelemente
    /// </summary>
    private void LoadControls()
    {
        // Saving the previous flag and restoring it in finally keeps suppression active when this
        // runs inside another loading phase. It also ends suppression even if filling a control
        // throws.
        var previousSuppress = _ladenAktiv;
        _ladenAktiv = true;
        try
        {
            txtVertragsname.Text = _sonderkondition.Vertragsname;
            dplVertragstyp.SelectedValue = _sonderkondition.SonderkonditionTypID;

            txtFirma.Text = _sonderkondition.NameKooperationspartner;
            txtStrasse.Text = _sonderkondition.StrasseKooperationspartner;
            txtHausnummer.Text = _sonderkondition.HausnummerKooperationspartner;
            mskPLZ.Text = _sonderkondition.PlzKooperationspartner;
            txtCity.Text = _sonderkondition.OrtKooperationspartner;

            dplAnrede.SelectedValue = _sonderkondition.AnredeID;
            txtVornameAnsprechpartner.Text = _sonderkondition.VornameAnsprechpartner;
            txtNachnameAnsprechpartner.Text = _sonderkondition.NachnameAnsprechpartner;
            telTelefonAnsprechpartner.LandesvorwahlID = _sonderkondition.TelNrAnsprechpartnerVorwahl;
            telTelefonAnsprechpartner.Number = _sonderkondition.TelNrAnsprechpartner;

            telMobilAnsprechpartner.LandesvorwahlID = _sonderkondition.MobilAnsprechpartnerVorwahl;
            telMobilAnsprechpartner.Number = _sonderkondition.MobilAnsprechpartner;
            txtemail.Text = _sonderkondition.EmailAnsprechpartner;

            dtbGueltigAb.NullableValue = _sonderkondition.Vertragsbeginn;
            dtbGueltigBis.NullableValue = _sonderkondition.Vertragsende;

            dplKuendigungsfristMonat.SelectedValue = _sonderkondition.KuendigungsfristMonatID;
            dplKuendigungsfristZum.SelectedValue = _sonderkondition.KuendigungsfristZumID;
            txtBemerkung.Text = _sonderkondition.Kommentar;

            dplBranche.SelectedValue = _sonderkondition.BrancheID;
            spnMitgliederpotential.Value = _sonderkondition.Mitgliederpotential;
            dplKategorie.SetSelectedValue(_sonderkondition.KooperationenKategorieID);


            txtSteuerIDJuristischePerson.Text = _provision.UStID;
            txtSteuernummerGewerbe.Text = _provision.StNummer;
            txtEmailBezahlung.Text = _provision.Email;

            // Missing provision amounts are shown as 0, not left empty.
            spnProvisionCent.NullableValue = _provision.ProvisionCent.GetValueOrDefault();
            spnProvisionProzent.NullableValue = _provision.ProvisionProzent.GetValueOrDefault();
            radCheckBox1.Checked = _provision.Kleinunternehmer.ToBool();

            // The stored value is a user ID, but the field shows that user's VPID. A user that is
            // not found leaves the text null.
            if (!_sonderkondition.VermittlerBenutzer.HasValue)
            {
                txtVertriebspartner.Text = "";
            }
            else
            {
                var userEntity = UserRepository.Current.Get(((long?)_sonderkondition.VermittlerBenutzer).ToLong());

                txtVertriebspartner.Text = userEntity?.VPID;
            }

            // The bitwise OR adds this right and keeps the rights already set on the stamp.
            lannenoDistributionStamp1.Rights |= DistributionStampRights.SelectAsCustomerLevel;

            var bearbeiter = SonderkonditionBearbeiterRepository.Current.Get(_sonderkondition.SonderkonditionID);

            // The grid and _bearbeiter reference the same collection returned by the repository.
            grdFirmen.DataSource = bearbeiter;
            _bearbeiter = bearbeiter;
            var mitglieder = ReportingRepository.Current.GetMitglieder(new List<int>
            {
                5, 1, 3
            }, _sonderkondition);
            // With no matching members, the button shows an info icon and is disabled, so it
            // cannot open an empty list.
            if (mitglieder == null || mitglieder.Rows.Count == 0)
            {
                btnMitglieder.Image = new Bitmap(Resources.icon_info, new Size(16, 16));
                btnMitglieder.Enabled = false;
            }

            ZuordnungsTabAktualisieren();
        }
        finally
        {
            _ladenAktiv = previousSuppress;
        }

        // Runs after the flag is restored, so it clears the change state only when no outer load
        // is still suppressing it.
        SetChanged(false);
    }

    /// <summary>
    /// Resolves the sales partner text to a user ID, stores it in _vermittlerUserId and decides
    /// what to show. Empty text hides both the stamp and the info label. For a known user, exactly
    /// one active agreement sets the stamp's level, and zero or several show the partner's name
    /// instead. An unknown user shows the stamp reset to level 0.
    /// </summary>
    private void UpdateVermittler()
    {
        if (string.IsNullOrEmpty(txtVertriebspartner.Text))
        {
            SetStampVisibility(false, false);
            return;
        }

        _vermittlerUserId = BearbeiterWorkflow.GetUserId(txtVertriebspartner.Text);
        if (_vermittlerUserId > 0)
        {
            var activeAgreements = lanneno.Data.UserAgreement.clsUserAgreement.GetActiveAgreements(_vermittlerUserId);
            if (activeAgreements.Count == 1)
            {
                var num = activeAgreements[0];
                lannenoDistributionStamp1.SetNewCustomerLevelId(num);

                SetStampVisibility(true, false);
            }
            else
            {
                var userEntity = UserRepository.Current.Get(txtVertriebspartner.Text);
                // Builds a "Nachname, Vorname - VPID" label for the case where no single agreement
                // can be chosen.
                lblVermittlerName.Text = userEntity.Nachname + @", " + userEntity.Vorname + @" - " + userEntity.VPID;

                SetStampVisibility(false, true);
            }
        }
        else
        {
            SetStampVisibility(true, false);
            lannenoDistributionStamp1.SetNewCustomerLevelId(0L);
        }
    }

    private void SetChanged(bool changed)
    {
        // While controls are being filled, value-changed events must not mark the form as edited.
        if (_ladenAktiv)
        {
            return;
        }

        _datenGeaendert = changed;
    }

    /// <summary>
    /// Must run before LoadControls so that assigning SelectedValue can find matching items. The
    /// enum-based lists expose "Value" and "Text" columns built from the enum types.
    /// </summary>
    private void InitializeDataSources()
    {
        dplVertragstyp.DataSource = typeof(SonderkonditionTyp).ToDataTable<SonderkonditionTyp>();
        dplVertragstyp.ValueMember = "Value";
        dplVertragstyp.DisplayMember = "Text";

        dplAnrede.DataSource = AnredeRepository.Current.GetAnredeListe();
        dplAnrede.ValueMember = "AnredeID";
        dplAnrede.DisplayMember = "Bezeichnung";

        dplKuendigungsfristMonat.DataSource = typeof(KuendigungsfristMonat).ToDataTable<KuendigungsfristMonat>();
        dplKuendigungsfristMonat.ValueMember = "Value";
        dplKuendigungsfristMonat.DisplayMember = "Text";
        // Sorting is switched off so the notice-period entries keep their enum order, not
        // alphabetical order.
        dplKuendigungsfristMonat.SortStyle = SortStyle.None;

        dplKuendigungsfristZum.DataSource = typeof(KuendigungsfristZum).ToDataTable<KuendigungsfristZum>();
        dplKuendigungsfristZum.ValueMember = "Value";
        dplKuendigungsfristZum.DisplayMember = "Text";
        dplKuendigungsfristZum.SortStyle = SortStyle.None;

        dplBranche.DataSource = BrancheRepository.Current.Get();
        dplBranche.ValueMember = "ID";
        dplBranche.DisplayMember = "Beschreibung";

        dplKategorie.DataSource = _kategorieClient.GetKooperationenKategorien();
    }

    /// <summary>
    ///     Legt die maximale Textlänge fest
    /// </summary>
    private void SetMaxLengths()
    {
        // Text limits come from the database columns' maximum character lengths, so input cannot
        // exceed what the table stores. The ! and .Value throw InvalidOperationException if a
        // column reports no character length.
        var tableSchemaClient = new TableSchemaClient();
        var schema = tableSchemaClient.GetSchema(lanneno.SQL.EntityManager.GetTableName(typeof(Sonderkondition)));

        txtVertragsname.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.Vertragsname))
            .CharacterMaxLength!.Value;
        txtFirma.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.NameKooperationspartner))
            .CharacterMaxLength!.Value;
        txtStrasse.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.StrasseKooperationspartner))
            .CharacterMaxLength!.Value;
        txtHausnummer.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.HausnummerKooperationspartner))
            .CharacterMaxLength!.Value;
        txtCity.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.OrtKooperationspartner))
            .CharacterMaxLength!.Value;
        txtVornameAnsprechpartner.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.VornameAnsprechpartner))
            .CharacterMaxLength!.Value;
        txtNachnameAnsprechpartner.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.NachnameAnsprechpartner))
            .CharacterMaxLength!.Value;
        txtBemerkung.MaxLength = schema.ColumnSchema(nameof(Sonderkondition.Kommentar))
            .CharacterMaxLength!.Value;
        spnMitgliederpotential.Maximum = int.MaxValue;


        // The sales partner field gets no length limit.
        txtVertriebspartner.MaxLength = int.MaxValue;

        schema = tableSchemaClient.GetSchema(lanneno.SQL.EntityManager.GetTableName(typeof(SonderkonditionenProvision)));

        txtSteuerIDJuristischePerson.MaxLength = schema.ColumnSchema(nameof(SonderkonditionenProvision.UStID))
            .CharacterMaxLength!.Value;
        txtSteuernummerGewerbe.MaxLength = schema.ColumnSchema(nameof(SonderkonditionenProvision.StNummer))
            .CharacterMaxLength!.Value;
        // With a scale of 1 this constructor gives 25 / 10 = 2.5, so the cent provision accepts 0
        // to 2.5. The percent provision is capped at 30.
        spnProvisionCent.Maximum = new decimal(25, 0, 0, false, 1);
        spnProvisionCent.Minimum = 0.0m;
        spnProvisionProzent.Maximum = new decimal(30);
    }

    /// <summary>
    /// The two flags are independent. UpdateVermittler shows at most one of the stamp and the info
    /// label at a time, or neither.
    /// </summary>
    private void SetStampVisibility(bool showStamp, bool showVermittlerInfo)
    {
        lannenoDistributionStamp1.Visible = showStamp;
        lblVermittlerInfo.Visible = showVermittlerInfo;
    }
}
