/*
 * Edits one SpaTextSelect record, which combines a product, a profile, a Spa mode, a Spa type and
 * a text block. On load the dropdowns are filled first and then set from the record, and every
 * later dropdown change marks the form as having unsaved changes. OK, and a Yes answer when
 * closing, both go through WriteData. WriteData copies the selections into the record, runs
 * ApplyValidation and saves through the client. Closing asks about saving only while that
 * unsaved-changes flag is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Sparanalyse;
using Telerik.WinControls;

namespace Verwaltung.Formulare.Sparanalyse.SpaTexte
{
    public partial class SpaTexteSelectEditForm : Form
    {
        /// <summary>
        /// Unsaved-changes flag: OnChanged(true) sets it from dropdown events, and binding and a
        /// successful save clear it; while it is true, closing shows the save prompt.
        /// </summary>
        private bool _flagAbfrage;
        /// <summary>
        /// While true, OnChanged ignores all calls, so values set by code in SetDataBindings do not
        /// count as user edits.
        /// </summary>
        private bool _flagSuppressPrompt;
        /// <summary>
        /// The record being edited; the constructor creates an empty one when it gets null.
        /// </summary>
        private readonly SpaTextSelect _auftragsgruppennummer;
        private readonly SpaTextSelectClient _auftragsgruppennummernClient;
        private readonly SpaModusClient _spaModusClient;

        /// <summary>
        /// A record counts as new whenever its SpaTextSelectID is 0, even one passed into the
        /// constructor.
        /// </summary>
        public bool IsNewRow => _auftragsgruppennummer.SpaTextSelectID == 0;

        public SpaTexteSelectEditForm(SpaTextSelect spaTextSelect)
        {
            InitializeComponent();

            Text = spaTextSelect == null ? "Neue Kombination" : "Kombination bearbeiten";

            _auftragsgruppennummer = spaTextSelect ?? new SpaTextSelect();
            _auftragsgruppennummernClient = new SpaTextSelectClient();
            _spaModusClient = new SpaModusClient();
        }

        /// <summary>
        /// The dropdowns must be filled before SetDataBindings, because setting SelectedValue needs
        /// the data sources in place.
        /// </summary>
        private void LannenoRadForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            FillDropDowns();
            SetDataBindings();
        }

        /// <summary>
        /// Returning false from the query keeps the form open; after a successful OK the flag is
        /// already cleared, so no prompt appears.
        /// </summary>
        private void BaseEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !QueryAbbortEditingDialog();
        }

        private void BtOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (WriteData())
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Close still raises FormClosing, so unsaved changes still trigger the prompt, whose
        /// Cancel answer keeps the form open.
        /// </summary>
        private void BtAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void CbDropdown_SelectedValueChanged(object sender, EventArgs e)
        {
            OnChanged(true);
        }

        /// <summary>
        /// Checks run in order (validator, duplicate combination, text block existence) and stop at
        /// the first failure after showing its message.
        /// </summary>
        private bool ApplyValidation()
        {
            var validator = new SpaTextSelectValidator();
            var validationResult = validator.Validate(_auftragsgruppennummer);

            if (!validationResult.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
                return false;
            }

            // Rejects a combination the client reports as already stored.
            if (_auftragsgruppennummernClient.KombinationVorhanden(_auftragsgruppennummer))
            {
                MessageBoxLanneno.ShowExclamationMessage("Dieser Kombination ist bereits vorhanden.");
                return false;
            }

            var client = new SpaTextClient();

            if (!client.SpaTextIdVorhanden(_auftragsgruppennummer.IDSpaText))
            {
                MessageBoxLanneno.ShowExclamationMessage("Der eingegebene Textbaustein existiert nicht.");
                ddlSpaText.Focus();
                return false;
            }

            // This is always true here, because an invalid result returned earlier.
            return validationResult.IsValid;
        }

        /// <summary>
        /// Returns whether closing may go on; on Yes a failed save returns false, so the form stays
        /// open.
        /// </summary>
        private bool QueryAbbortEditingDialog()
        {
            if (_flagAbfrage)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage("Es liegen nicht gespeicherte Änderungen vor. Sollen diese gespeichert werden?",
                    MessageBoxButtons.YesNoCancel);

                switch (result)
                {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // Any answer other than the three requested buttons throws.
                        throw new lanneno.Exceptions.UnhandledEnumValueException(result);
                }
            }
            return true;
        }

        private void SetDataBindings()
        {
            // Prompt nach Änderung unterdrücken
            var previousSuppressPrompt = _flagSuppressPrompt;
            // The previous value is restored in finally, so the suppression ends even if setting a
            // value throws.
            _flagSuppressPrompt = true;

            try
            {
                // Existing records keep their key fields locked, so only the text block can
                // change.
                ddlProdukt.ReadOnly = !IsNewRow;
                ddlProfil.ReadOnly = !IsNewRow;
                ddlSpaModus.ReadOnly = !IsNewRow;
                ddlSpaTyp.ReadOnly = !IsNewRow;

                // New rows start each key dropdown at value 1.
                ddlProdukt.SelectedValue = IsNewRow ? 1 : _auftragsgruppennummer.IDProdukt;
                ddlProfil.SelectedValue = IsNewRow ? 1 : _auftragsgruppennummer.IDProfil;
                ddlSpaModus.SelectedValue = IsNewRow ? 1 : _auftragsgruppennummer.IDSpaModus;
                ddlSpaTyp.SelectedValue = IsNewRow ? 1 : _auftragsgruppennummer.IDSpaTyp;
                ddlSpaText.SelectedValue = _auftragsgruppennummer.IDSpaText;
            }
            finally
            {
                _flagSuppressPrompt = previousSuppressPrompt;
            }

            // Clears the flag after binding, since OnChanged(false) now takes effect again.
            OnChanged(false);
        }

        /// <summary>
        /// Stores the given state as the unsaved-changes flag unless suppression is active.
        /// </summary>
        private void OnChanged(bool flag)
        {
            if (_flagSuppressPrompt)
                return;

            _flagAbfrage = flag;
        }

        private void FillDropDowns()
        {
            // The names in this list are passed as exclusions, so those products are not offered.
            var produkt = EnumExtensions.ToDataTableExcept(enumProduct.KeinProdukt,
                new List<string> {
                    enumProduct.KeinProdukt.ToString(),
                    enumProduct.Ratenzahlung.ToString(),
                    enumProduct.Mandantenverwaltung.ToString(),
                    enumProduct.Kreditkarte.ToString(),
                    enumProduct.Summierung.ToString()
                }
            );

            ddlProdukt.SetDataSourceAndResetSelectedValue(produkt, "Description", "ID");

            var profil = EnumExtensions.ToDataTableExcept(enumRechnungsturnus.Keinerechnungsturnus,
                new List<string>
                {
                    enumRechnungsturnus.Keinerechnungsturnus.ToString()
                }
            );

            ddlProfil.SetDataSourceAndResetSelectedValue(profil, "Description", "ID");

            // Only active Spa modes are offered.
            var spaModus = _spaModusClient.Get()
                .Where(x => x.Aktiv);

            ddlSpaModus.SetDataSourceAndDisplayValueMember((IEnumerable<SpaModus>)spaModus, "Bezeichnung", "IDSpaModus");

            var spaTyp = EnumExtensions.ToDataTableExcept(enumSpaTyp.KeinSapTyp,
                new List<string>
                {
                    enumSpaTyp.KeinSapTyp.ToString()
                }
            );

            ddlSpaTyp.SetDataSourceAndResetSelectedValue(spaTyp, "Description", "ID");

            var spaTextClient = new SpaTextClient();
            List<SpaText> textbausteinChangedAt = spaTextClient.AlleDatenErmitteln();

            // The text block list uses IDSpaText both as display text and as value.
            ddlSpaText.SetDataSourceAndResetSelectedValue(textbausteinChangedAt, "IDSpaText", "IDSpaText");
        }

        private bool WriteData()
        {
            // The selections are written into the record before validation, so after a failed
            // check the record keeps them.
            _auftragsgruppennummer.IDProdukt = ddlProdukt.SelectedValue.ToInt();
            _auftragsgruppennummer.IDProfil = ddlProfil.SelectedValue.ToInt();
            _auftragsgruppennummer.IDSpaModus = ddlSpaModus.SelectedValue.ToInt();
            _auftragsgruppennummer.IDSpaTyp = ddlSpaTyp.SelectedValue.ToInt();

            var selectedSpaText = ddlSpaText.GetSelectedEntity();

            // With no text block selected, 0 goes into validation.
            _auftragsgruppennummer.IDSpaText = selectedSpaText == null ? 0 : selectedSpaText.ID;

            if (!ApplyValidation())
                return false;

            // After saving, the flag is cleared so the following close does not prompt.
            _auftragsgruppennummernClient.Aktualisieren(_auftragsgruppennummer);

            OnChanged(false);

            return true;
        }
    }
}
