/*
 * Edits one risk category in a dialog and writes it back through RisikoKategorieClient. The Load
 * handler binds the lists, raises the amount limits and copies the category into the controls with
 * dirty tracking switched off. Saving runs validation first, which may ask the user how
 * overlapping, adjacent or future categories are to be handled. The answers are kept in fields,
 * and WriteData acts on them after the category itself is saved. A new, an existing and a
 * "supplement" category take different paths, and the supplement path skips validation entirely.
 */
using Lanneno.Api.Model.Models.Grading;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Extensions;
using lanneno.Manager;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Risikomanagement;
using Telerik.WinControls.UI.Data;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using lanneno.UI.Forms.Controls;

using Lanneno.Api.Model.Enums;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public partial class RisikoKategorieEditForm : Form
    {
        /// <summary>
        /// Set by the controls' change events through FormDirty and cleared after loading or
        /// saving. It decides whether closing asks to save.
        /// </summary>
        private bool _formDirty;
        /// <summary>
        /// While true, FormDirty ignores changes, so values set in code do not count as user edits.
        /// </summary>
        private bool _ignoreEvent = false;
        private readonly RisikoKategorie _risikoKategorie;
        /// <summary>
        /// Answer to the future-categories prompt. Yes gives true and No gives false. It is passed
        /// to ZukuenftigeKategorienKorrigieren in WriteData.
        /// </summary>
        private bool _zukuenftigeKategorienKorrigieren;
        /// <summary>
        /// Only UeberschneidungenPruefen sets this. Otherwise it keeps the default
        /// DialogResult.None, which sends WriteData into its default branch.
        /// </summary>
        private DialogResult _nextKategorieResult;
        /// <summary>
        /// These four lists are filled during validation and read again in WriteData. They carry
        /// the results of the server checks from the question dialogs through to the corrective
        /// calls.
        /// </summary>
        private List<RisikoKategorie> _angrenzendeKategorien = new List<RisikoKategorie>();
        private List<RisikoKategorie> _kategorienInEinklang = new List<RisikoKategorie>();
        private List<RisikoKategorie> _zeitraumKategorien = new List<RisikoKategorie>();
        private List<RisikoKategorie> _zukuenftigeKategorien = new List<RisikoKategorie>();
        private readonly RisikoKategorieClient _risikoKategorieClient;
        private readonly DienstleisterClient _dienstleisterClient;
        private List<BonitaetProdukt> _produktList;
        /// <summary>
        /// True only in the dialog opened by InsertNewRiskKategorie or by another caller using the
        /// two-argument constructor. It skips validation and the follow-up corrections.
        /// </summary>
        private readonly bool _kategorieErgaenzen;

        /// <summary>
        /// A category counts as new when its ID is still 0. This is also why InsertNewRiskKategorie
        /// resets the ID before reopening the dialog.
        /// </summary>
        private bool _neueKategorie => _risikoKategorie.RisikoKategorieID == 0;

        public RisikoKategorieEditForm()
        {
            // The readonly field is still null at this point, so every form starts with an empty
            // category. The chained constructors may replace it afterwards.
            InitializeComponent();

            // Klassen initialisieren
            if (_risikoKategorie == null)
            {
                _risikoKategorie = new RisikoKategorie();
            }

            _risikoKategorieClient = new RisikoKategorieClient();
            _dienstleisterClient = new DienstleisterClient();
        }

        public RisikoKategorieEditForm(RisikoKategorie risikoKategorie) : this()
        {
            // Replaces the empty default category. A null argument is treated the same as creating
            // a new one.
            _risikoKategorie = risikoKategorie ?? new RisikoKategorie();
            Text = _neueKategorie ? "Neue Kategorie anlegen" : "Kategorie bearbeiten";
        }

        public RisikoKategorieEditForm(RisikoKategorie risikoKategorie, bool kategorieErgaenzen) : this(risikoKategorie)
        {
            Text = "Kategorie ergänzen";
            _kategorieErgaenzen = kategorieErgaenzen;
        }

        /// <summary>
        /// The order matters here. The lists must be bound before values are selected in them, and
        /// the amount maximum is raised before the stored amounts are assigned.
        /// </summary>
        private void RisikoKategorieEdit_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetupDropDownListArtDesEngagements();
            SetupMaximum();
            SetDataFromCompetenceModel();
        }

        /// <summary>
        /// Returning false from PruefenFormSpeicherung keeps the dialog open. This also applies
        /// when the user picks Yes and validation then fails.
        /// </summary>
        private void RisikoKategorieEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !PruefenFormSpeicherung();
        }

        private void OnSaveButtonClick(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // On a failed validation the form stays open, because DialogResult is left unset.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void OnCancelButtonClick(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void OnValueOrSelectedValueChanged(object sender, System.EventArgs e)
        {
            FormDirty(true);
        }

        /// <summary>
        /// This handler is not guarded by _ignoreEvent. Selecting a Dienstleister therefore narrows
        /// the product list to that Dienstleister's products, even while data is being loaded.
        /// </summary>
        private void dropDownListArtDesEngagements_SelectedChanged(object sender, PositionChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (ddlArtDesEngagements.SelectedValue.ToInt() > 0)
            {
                ddlBonitaetProdukt.SetDataSourceAndResetSelectedValue(_produktList.Where(x => x.DienstleisterID == ddlArtDesEngagements.SelectedValue.ToInt()), DisplayMember: "Bezeichnung", ValueMember: "BonitaetProduktID");
            }
        }

        /// <summary>
        /// Returns true when saving may continue. Existing categories only go through the adjacency
        /// check. New categories need every field filled, and the fields are checked top to bottom,
        /// stopping at the first message. For example, amounts von 1000 and bis 1000 are rejected
        /// because bis must be strictly greater. Dates of the same day are accepted.
        /// </summary>
        private bool PruefeEingabeplausibilitaet()
        {
            if (_kategorieErgaenzen)
            {
                return true;
            }

            if (!_neueKategorie)
            {
                return UeberschneidungenPruefen();
            }

            if (ddlKundenTyp.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte " + lbl_KundenTyp.Text);
                ddlKundenTyp.ShowDropDown();
                return false;
            }

            if (ddlArtDesEngagements.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte " + lblArtDesEngagements.Text);
                ddlArtDesEngagements.ShowDropDown();
                return false;
            }

            if (ddlBonitaetProdukt.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte " + lblBonitaetProdukt.Text);
                ddlBonitaetProdukt.ShowDropDown();
                return false;
            }

            // A zero upper amount gets its own message, before the comparison with the lower
            // amount.
            if (numRisikoBetragBis.Value == decimal.Zero)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte einen Wert größer Null bei " + lblRisikoBetragBis.Text);
                numRisikoBetragBis.Focus();
                return false;
            }

            if (numRisikoBetragBis.Value <= numRisikoBetragVon.Value)
            {
                MessageBoxLanneno.ShowExclamationMessage(lblRisikoBetragBis.Text + " muss größer sein als " + lblRisikoBetragVon.Text + "!");
                numRisikoBetragBis.Focus();
                return false;
            }

            if (!dtpGueltigkeitVon.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte " + lblGueltigVon.Text);
                dtpGueltigkeitVon.Focus();
                return false;
            }

            if (!dtpGueltigkeitBis.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte " + lblGueltigBis.Text);
                dtpGueltigkeitBis.Focus();
                return false;
            }

            if (dtpGueltigkeitBis.NullableValue.HasValue)
            {
                if (dtpGueltigkeitBis.Value.Date < dtpGueltigkeitVon.Value.Date)
                {
                    MessageBoxLanneno.ShowExclamationMessage(lblGueltigBis.Text + " muss größer sein als oder gleich " + lblGueltigVon.Text + "!");
                    dtpGueltigkeitBis.Focus();
                    return false;
                }
            }

            // The request is built from the current control values, so the existence and overlap
            // queries see exactly what will be saved.
            var riskKategorieRequest = GetRisikoKategorieData();
            if (_risikoKategorieClient.RisikoKategorieExists(riskKategorieRequest))
            {
                MessageBoxLanneno.ShowExclamationMessage("Diese Kategorie exisitert bereits!");
                ddlKundenTyp.Focus();
                return false;
            }

            // Only the first non-empty overlap result is acted on. The later queries are not run,
            // so their lists stay empty and _zukuenftigeKategorienKorrigieren stays false.
            _kategorienInEinklang = new List<RisikoKategorie>();
            _zukuenftigeKategorien = new List<RisikoKategorie>();
            _zukuenftigeKategorienKorrigieren = false;
            _zeitraumKategorien = _risikoKategorieClient.UeberschneidungenVerbrauchErmitteln(riskKategorieRequest);
            if (_zeitraumKategorien.Any())
            {
                // Only a Yes lets the save continue, and any other answer aborts it.
                return MessageBoxLanneno.ShowQuestionMessage("Der Verbrauchsrunde dieser Kategorie wird durch die neue Kategorie unterbrochen!") == DialogResult.Yes;
            }

            _kategorienInEinklang = _risikoKategorieClient.UeberschneidungenZeitraumErmitteln(riskKategorieRequest);
            if (_kategorienInEinklang.Any())
            {
                return MessageBoxLanneno.ShowQuestionMessage("Diese Kategorie schließt nicht nahtlos an bestehenden Kategorien an. Es ergeben sich Risiken für die Verbrauchsrunde.") == DialogResult.Yes;
            }

            _zukuenftigeKategorien = _risikoKategorieClient.GetRisikoKategorieZukuenftigeKategorien(riskKategorieRequest);
            if (_zukuenftigeKategorien.Any())
            {
                // Button3 (Abbrechen) is the default, so pressing Enter neither changes nor saves
                // anything.
                var dialogResult = MessageBoxLanneno.ShowQuestionMessage("Es existieren zukünftige Kategorien! Wunden die Kategorien angepasst?" + System.Environment.NewLine + "Ja: Das Enddatum wird auf den Beginn der Kategorie verschoben." + System.Environment.NewLine + "Nein: Das Startdatum wird auf das Ende dieser Kategorie verschoben." + System.Environment.NewLine + "Abbrechen: Alles bleibt unverändert, keine Speicherung.", MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
                if (dialogResult == DialogResult.Cancel)
                {
                    return false;
                }

                _zukuenftigeKategorienKorrigieren = dialogResult == DialogResult.Yes;
            }

            return true;
        }

        /// <summary>
        /// Decides whether closing may go ahead. A clean form, or one whose save button is disabled
        /// (an inactive category), closes without a prompt. Yes closes only if WriteData succeeds,
        /// and No discards the changes.
        /// </summary>
        private bool PruefenFormSpeicherung()
        {
            if (!_formDirty)
            {
                return true;
            }

            if (!btnSpeichern.Enabled)
            {
                return true;
            }

            var dialogResult = MessageBoxLanneno.ShowQuestionMessage("Sollen die Änderungen gespeichert werden", MessageBoxButtons.YesNoCancel);

            switch (dialogResult)
            {
                case DialogResult.Yes:
                    return WriteData();

                case DialogResult.No:
                    return true;

                case DialogResult.Cancel:
                    return false;

                default:
                    // Any answer other than the three offered buttons is treated as an error.
                    throw new lanneno.Exceptions.UnhandledEnumValueException(dialogResult);
            }
        }

        private void SetDataFromCompetenceModel()
        {
            // The previous flag is restored in finally rather than set to false. This keeps an
            // outer suppression intact if the method runs while events are already ignored.
            var oldValue = _ignoreEvent;
            _ignoreEvent = true;
            try
            {
                // Existing and supplement categories keep their amounts and dates fixed. The three
                // lists stay editable only for a supplement whose ID is 0, which is the case
                // opened by InsertNewRiskKategorie.
                if (!_neueKategorie || _kategorieErgaenzen)
                {
                    ddlKundenTyp.Enabled = _neueKategorie;
                    ddlArtDesEngagements.Enabled = _neueKategorie;
                    ddlBonitaetProdukt.Enabled = _neueKategorie;
                    numRisikoBetragVon.Enabled = false;
                    numRisikoBetragBis.Enabled = false;
                    dtpGueltigkeitVon.Enabled = false;
                    dtpGueltigkeitBis.Enabled = false;
                }

                // An inactive category is read-only in effect. Because the save button is off,
                // PruefenFormSpeicherung also closes without asking.
                if (_risikoKategorie.Inaktiv)
                {
                    cbInaktiv.Enabled = false;
                    btnSpeichern.Enabled = false;
                }

                ddlKundenTyp.SelectedValue = _risikoKategorie.KundenTypID;
                // The Dienstleister is selected before the product because its change handler
                // rebinds the product list.
                ddlArtDesEngagements.SelectedValue = _risikoKategorie.DienstleisterID;
                ddlBonitaetProdukt.SelectedValue = _risikoKategorie.BonitaetProduktID;
                numRisikoBetragVon.Value = _risikoKategorie.RisikoBetragVon;
                // A stored upper amount of zero is shown as 999.99, so a fresh category starts
                // above the default lower amount.
                numRisikoBetragBis.Value = _risikoKategorie.RisikoBetragBis == decimal.Zero ? 999.99M : _risikoKategorie.RisikoBetragBis;
                dtpGueltigkeitVon.SetTodaysDate(_risikoKategorie.GueltigVon);
                dtpGueltigkeitBis.SetMaxDate(_risikoKategorie.GueltigBis);
                // New categories always start unchecked, whatever flag the object carries.
                cbInaktiv.Checked = !_neueKategorie && _risikoKategorie.Inaktiv;
            }
            finally
            {
                _ignoreEvent = oldValue;
            }

            // This runs after the flag is restored, so the load leaves the form clean unless
            // events were already being ignored by a caller.
            FormDirty(false);
        }

        private void FormDirty(bool value)
        {
            if (_ignoreEvent)
            {
                return;
            }

            _formDirty = value;
        }

        private void SetupDropDownListArtDesEngagements()
        {
            // Every customer type except Invalid becomes a selectable entry.
            var kundenTypen = enumKundentyp.Invalid.ToDataTableExcept(new List<string> { enumKundentyp.Invalid.ToString() });
            ddlKundenTyp.SetDataSourceAndDisplayValueMember(kundenTypen, "Description", "ID");

            // The full product list is cached so that the Dienstleister handler can filter it
            // without calling the server again.
            _produktList = _risikoKategorieClient.GetBonitaetProdukt();
            ddlBonitaetProdukt.SetDataSourceAndResetSelectedValue(_produktList, DisplayMember: "Bezeichnung", ValueMember: "BonitaetProduktID");

            var leistungDienstleister = new List<int> { 1, 2 };
            ddlArtDesEngagements.SetDataSourceAndResetSelectedValue(_dienstleisterClient.GetDienstleister(leistungDienstleister), DisplayMember: "Bezeichnung", ValueMember: "DienstleisterID");
        }

        private void SetupMaximum()
        {
            numRisikoBetragVon.Maximum = 9999999999999999.99M;
            numRisikoBetragBis.Maximum = 9999999999999999.99M;
        }

        /// <summary>
        /// Validation runs first and may store the user's answers. Then the controls are copied
        /// into the same category object the caller passed in, and it is saved through a client
        /// bound to it. The stored answers then choose the follow-up: supplements stop here, Yes
        /// adjusts adjacent categories, and No adds a supplement category. Anything else, which
        /// covers every new category, deactivates the overlaps and existing category and corrects
        /// neighbouring periods.
        /// </summary>
        private bool WriteData()
        {
            if (!PruefeEingabeplausibilitaet())
            {
                return false;
            }

            _risikoKategorie.KundenTypID = ddlKundenTyp.SelectedValue.ToInt();
            _risikoKategorie.DienstleisterID = ddlArtDesEngagements.SelectedValue.ToInt();
            _risikoKategorie.BonitaetProduktID = ddlBonitaetProdukt.SelectedValue.ToInt();
            _risikoKategorie.RisikoBetragVon = numRisikoBetragVon.Value;
            _risikoKategorie.RisikoBetragBis = numRisikoBetragBis.Value;
            _risikoKategorie.GueltigVon = dtpGueltigkeitVon.Value;
            _risikoKategorie.GueltigBis = dtpGueltigkeitBis.Value;
            _risikoKategorie.Inaktiv = cbInaktiv.Checked;

            var risikoKategorieClient = new RisikoKategorieClient(_risikoKategorie);
            risikoKategorieClient.AktuelleRisikoKategorie = risikoKategorieClient.RisikoKategorieAktualisieren(_risikoKategorie);
            // Clearing the dirty flag before any follow-up means the close triggered after a
            // successful save does not prompt again.
            FormDirty(false);

            if (_kategorieErgaenzen)
            {
                return true;
            }

            switch (_nextKategorieResult)
            {
                case DialogResult.Yes:
                    risikoKategorieClient.AngrenzendeKategorienKorrigieren(_angrenzendeKategorien);
                    break;
                case DialogResult.No:
                    InsertNewRiskKategorie();
                    break;
                default:
                    risikoKategorieClient.SetInaktiv(_zeitraumKategorien);
                    risikoKategorieClient.SetInaktiv(_kategorienInEinklang);
                    risikoKategorieClient.SetInaktiv(risikoKategorieClient.VorhandeneKategorieErmitteln());
                    risikoKategorieClient.VorherigeRisikoKategorienKorrigieren();
                    risikoKategorieClient.ZukuenftigeKategorienKorrigieren(_zukuenftigeKategorienKorrigieren, _zukuenftigeKategorien);
                    break;
            }
            return true;
        }

        /// <summary>
        /// This changes the form's own category instance, since the local variable refers to the
        /// same object. With ID 0 and the flag cleared, the nested supplement dialog treats it as a
        /// new, active category with locked amounts and dates. On OK this form closes as well.
        /// </summary>
        private void InsertNewRiskKategorie()
        {
            Cursor.Current = Cursors.WaitCursor;
            var risikoKategorie = _risikoKategorie;
            risikoKategorie.RisikoKategorieID = 0;
            risikoKategorie.Inaktiv = false;

            using (var risikoKategorieEdit = new RisikoKategorieEditForm(risikoKategorie, true))
            {
                if (risikoKategorieEdit.ShowDialog(this) == DialogResult.OK)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Used only for existing categories. With no adjacent categories, the save continues and
        /// _nextKategorieResult stays as it was.
        /// </summary>
        private bool UeberschneidungenPruefen()
        {
            var risikoKategorieClient = new RisikoKategorieClient(_risikoKategorie);
            _angrenzendeKategorien = risikoKategorieClient.GetAngrenzendeKategorien();
            if (!_angrenzendeKategorien.Any())
            {
                return true;
            }

            var message = "Es existieren angrenzende Kategorien!" + System.Environment.NewLine + "Ja: Die angrenzenden Kategorien werden angepasst." + System.Environment.NewLine + "Nein: Es wird eine neue Kategorie ergänzt." + System.Environment.NewLine + "Abbrechen: Alles bleibt unverändert, keine Speicherung.";
            _nextKategorieResult = MessageBoxLanneno.ShowQuestionMessage(message, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
            if (_nextKategorieResult == DialogResult.Cancel)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns the current inputs into the request used by the existence and overlap queries. The
        /// ID is 0 for a new category, and the Dienstleister is only represented through the
        /// selected product.
        /// </summary>
        private Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest GetRisikoKategorieData()
        {
            return new Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest
            {
                BetragVon = numRisikoBetragVon.Value,
                BetragBis = numRisikoBetragBis.Value,
                GueltigVon = dtpGueltigkeitVon.Value,
                GueltigBis = dtpGueltigkeitBis.Value,
                PrimaryKey = _risikoKategorie.RisikoKategorieID,
                KundenTypID = ddlKundenTyp.SelectedValue.ToInt(),
                BonitaetProduktID = ddlBonitaetProdukt.SelectedValue.ToInt()
            };
        }
    }
}
