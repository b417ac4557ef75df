/*
 * Lets a user create, edit or add a follow-up to a single RisikoPreis, then persists it and
 * adjusts neighbouring prices. Load fills the dropdowns, widens the spin-editor limits and copies
 * the entity into the controls. Save runs IstValide, which validates input and gathers
 * overlapping, adjacent and future prices into fields. WriteData then stores the entity and
 * AnpassungMussGemacht applies follow-up corrections to those gathered prices. FormClosing calls
 * MussSpeichern, so unsaved edits prompt before the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Extensions;
using Verwaltung.Clients.Risikomanagement;
using System.Diagnostics.CodeAnalysis;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public partial class RisikoPreisEditForm : Form
    {
        #region Private Felder

        /// <summary>
        /// Dirty flag set by All_change and cleared after loading or saving; it drives the save
        /// prompt in MussSpeichern.
        /// </summary>
        private bool _hasChanged;
        /// <summary>
        /// While true, SetGeaendert ignores calls, so programmatic control assignments in
        /// DatenSchreiben do not mark the form dirty.
        /// </summary>
        private bool _loading;
        private readonly RisikoPreis _risikoPreis;
        private bool _weitereAnpassen;
        /// <summary>
        /// Set only by AngrenzendePreiseVorhanden. It keeps its default DialogResult.None for new
        /// prices and for existing prices without adjacent ones, which sends AnpassungMussGemacht
        /// to its default branch.
        /// </summary>
        private DialogResult _anpassungMussAngrenzende;
        /// <summary>
        /// These lists are filled during IstValide and consumed later in AnpassungMussGemacht, so
        /// validation must run before the adjustments.
        /// </summary>
        private List<RisikoPreis> _angrenzendePreise;
        private List<RisikoPreis> _ueberschneidungen;
        private List<RisikoPreis> _ueberschneidungenZeitraum;
        private List<RisikoPreis> _preisErhoehungAnbieten;
        /// <summary>
        /// Supplement mode: skips validation and the follow-up adjustments, and locks every field
        /// except the net price.
        /// </summary>
        private readonly bool _preisErgaenzen;

        #endregion Private Felder

        #region Explizit-Implementierungen

        #region Konstruktoren

        public RisikoPreisEditForm()
        {
            InitializeComponents();
            _angrenzendePreise = new List<RisikoPreis>();
            _ueberschneidungen = new List<RisikoPreis>();
            _ueberschneidungenZeitraum = new List<RisikoPreis>();
            _preisErhoehungAnbieten = new List<RisikoPreis>();

            // Gives the readonly entity a value for the parameterless path; the chained
            // constructors replace it afterwards.
            _risikoPreis ??= new RisikoPreis();
        }

        public RisikoPreisEditForm(RisikoPreis risikoPreis) : this()
        {
            _risikoPreis = risikoPreis ?? new RisikoPreis();

            // The title depends on RisikoPreisID, so it is set only after the entity is assigned.
            Text = RisikoPreisIsNew ? "Risikopreis Aufmachen" : "Risikopreis Bearbeiten";
        }

        public RisikoPreisEditForm(RisikoPreis risikoPreis, bool preisErgaenzen) : this(risikoPreis)
        {
            // Overrides the title set by the chained constructor.
            Text = "Risikopreis aufmachen";
            _preisErgaenzen = preisErgaenzen;
        }

        #endregion Konstruktoren

        #region Events

        private void RisikoPreisEditForm_Load(object sender, EventArgs e)
        {
            // The dropdown data sources must exist before DatenSchreiben assigns SelectedValue.
            // The limits must also be widened before larger stored values are written into the
            // spin editors.
            Cursor.Current = Cursors.WaitCursor;
            LadeKomponenten();
            EinstellungenVornehmen();
            DatenSchreiben();
        }

        private void RisikoPreisEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close keeps the dialog open when the user picks Cancel in the save
            // prompt or when saving fails.
            e.Cancel = !MussSpeichern();
        }

        /// <summary>
        /// Setting DialogResult closes the form, which fires FormClosing again. WriteData has
        /// cleared the dirty flag by then, so no second prompt appears.
        /// </summary>
        private void BravovioUbsBtnSpeicherungFormschliessung_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void BravovioUbsBtnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Closing still passes through FormClosing, so pending edits trigger the save prompt.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Hooked to the change event of every input control in the designer.
        /// </summary>
        private void All_change(object sender, EventArgs e)
        {
            SetGeaendert(true);
        }

        #endregion Events

        #region Functions & Methoden

        #region Bool

        /// <summary>
        /// Returns whether saving may proceed, asking the user where overlaps exist. Supplement
        /// mode passes at once. Existing prices only check adjacent price tiers. New prices run the
        /// full field checks and then the database checks.
        /// </summary>
        private bool IstValide()
        {
            if (_preisErgaenzen)
            {
                return true;
            }

            if (!RisikoPreisIsNew)
            {
                return AngrenzendePreiseVorhanden();
            }

            if (BravovioUbsCbxProdukt.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Auswahl des Produktes disbenötigt" + BravovioUbsLblProdukt.Text);
                BravovioUbsCbxProdukt.ShowDropDown();
                return false;
            }

            if (BravovioUbsCbxKundenTyp.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Auswahl des Kundentyps disbenötigt" + BravovioUbsLblProfil.Text);
                BravovioUbsCbxKundenTyp.ShowDropDown();
                return false;
            }

            if (BravovioUbsCbxRechnungsturnus.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Auswahl des Profils disbenötigt" + BravovioUbsLblKundenTyp.Text);
                BravovioUbsCbxRechnungsturnus.ShowDropDown();
                return false;
            }

            if (BravovioUbsNumDezBis.Value == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Verbrauch Bis darf nicht 0 sein!" + BravovioUbsLblVerbrauchBis.Text);
                BravovioUbsNumDezBis.Focus();
                return false;
            }

            // Equal bounds are rejected, so Von 1000 and Bis 1000 fails; the upper bound must be
            // strictly greater.
            if (BravovioUbsNumDezBis.Value <= BravovioUbsNumDezVon.Value)
            {
                MessageBoxLanneno.ShowExclamationMessage(@"""" + BravovioUbsLblVerbrauchBis.Text + @""" muss höher sein als """ + BravovioUbsLblVerbrauchVon.Text + @"""!");
                BravovioUbsNumDezBis.Focus();
                return false;
            }

            if (!BravovioUbsDaetGueltigVon.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Eingabe des Datums disbenötigt" + BravovioUbsLblGueltigVon.Text);
                BravovioUbsDaetGueltigVon.Focus();
                return false;
            }

            if (!BravovioUbsDaetGueltigBis.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Eingabe des Datums disbenötigt" + BravovioUbsLblAktivitaetsperiodeVon.Text);
                BravovioUbsDaetGueltigBis.Focus();
                return false;
            }

            if (BravovioUbsDaetGueltigBis.NullableValue.HasValue)
            {
                // Only the date parts are compared. The same day for both dates is allowed, while
                // Bis one day before Von is rejected.
                if (BravovioUbsDaetGueltigBis.Value.Date < BravovioUbsDaetGueltigVon.Value.Date)
                {
                    MessageBoxLanneno.ShowExclamationMessage(@"""" + BravovioUbsLblAktivitaetsperiodeVon.Text + @""" darf nicht kleiner sein als """ + BravovioUbsLblGueltigVon.Text + @"""!");
                    BravovioUbsDaetGueltigBis.Focus();
                    return false;
                }
            }

            if (BravovioUbsNumDezNetto.Value == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Eingabe des Preises disbenötigt" + BravovioUbsLblAktivitaetsperiodeBis.Text);
                BravovioUbsNumDezNetto.Focus();
                return false;
            }

            // The lists and flag are reset so results from an earlier failed save attempt do not
            // leak into this one.
            RisikoPreisClient helper = new RisikoPreisClient();
            _ueberschneidungenZeitraum = new List<RisikoPreis>();
            _preisErhoehungAnbieten = new List<RisikoPreis>();
            _weitereAnpassen = false;

            if (helper.RisikoPreisExists(BravovioUbsCbxProdukt.SelectedValue.ToInt(), BravovioUbsCbxKundenTyp.SelectedValue.ToInt(),
            BravovioUbsCbxRechnungsturnus.SelectedValue.ToInt(), BravovioUbsNumDezVon.Value.ToLong(), BravovioUbsNumDezBis.Value.ToLong(),
            BravovioUbsNumDezNetto.Value, BravovioUbsDaetGueltigVon.Value, BravovioUbsDaetGueltigBis.Value, _risikoPreis.RisikoPreisID))
            {
                MessageBoxLanneno.ShowExclamationMessage("Dieser Preis ist bereits in der Datenbank vorhanden.");
                BravovioUbsNumDezNetto.Focus();
                return false;
            }

            _ueberschneidungen = helper.UeberschneidungenVerbrauchErmitteln(BravovioUbsCbxProdukt.SelectedValue.ToInt(),
            BravovioUbsCbxKundenTyp.SelectedValue.ToInt(), BravovioUbsCbxRechnungsturnus.SelectedValue.ToInt(),
            BravovioUbsNumDezVon.Value.ToLong(), BravovioUbsNumDezBis.Value.ToLong(), _risikoPreis.RisikoPreisID,
            BravovioUbsDaetGueltigVon.Value, BravovioUbsDaetGueltigBis.Value);

            // Answering Yes accepts the price without running the time-overlap and future-price
            // checks. Those lists then stay empty for the adjustments.
            if (_ueberschneidungen.Any())
            {
                return MessageBoxLanneno.ShowQuestionMessage("Diesen Preis trotzdem anlegen?") == DialogResult.Yes;
            }

            _ueberschneidungenZeitraum = helper.UeberschneidungenZeitraumErmitteln(BravovioUbsCbxProdukt.SelectedValue.ToInt(),
            BravovioUbsCbxKundenTyp.SelectedValue.ToInt(), BravovioUbsCbxRechnungsturnus.SelectedValue.ToInt(),
            BravovioUbsNumDezVon.Value.ToLong(), BravovioUbsNumDezBis.Value.ToLong(), _risikoPreis.RisikoPreisID,
            BravovioUbsDaetGueltigVon.Value, BravovioUbsDaetGueltigBis.Value);

            if (_ueberschneidungenZeitraum.Any())
            {
                return MessageBoxLanneno.ShowQuestionMessage("Diesen Preis trotzdem anlegen?") == DialogResult.Yes;
            }

            _preisErhoehungAnbieten = helper.GetRisikoPreisZukuenftigePreise(BravovioUbsCbxProdukt.SelectedValue.ToInt(),
            BravovioUbsCbxKundenTyp.SelectedValue.ToInt(), BravovioUbsCbxRechnungsturnus.SelectedValue.ToInt(),
            BravovioUbsNumDezVon.Value.ToLong(), BravovioUbsNumDezBis.Value.ToLong(), BravovioUbsDaetGueltigVon.Value, BravovioUbsDaetGueltigBis.Value, _risikoPreis.RisikoPreisID);

            if (_preisErhoehungAnbieten.Any())
            {
                // Cancel aborts the save. Yes or No only decides whether future prices are
                // adjusted; the default button is the third one, Cancel.
                DialogResult dialogResult = MessageBoxLanneno.ShowQuestionMessage("Dieser Risiko Preis ist in der Datenbank teilweise, oder zu 100%, in das gewählte Zeitfenster überschneidend hinterlegt: " + Environment.NewLine +
                "Risiko Preis von: " + Environment.NewLine +
                "" + Environment.NewLine +
                "Möchten sie die zukünftigen Risiko Preise entsprechend der allgemeinen Preisentwicklung anpassen?", MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);

                if (dialogResult == DialogResult.Cancel)
                {
                    return false;
                }
                else
                {
                    _weitereAnpassen = dialogResult == DialogResult.Yes;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when the form may close. It prompts only when there are edits and saving is
        /// enabled, so inactive prices close without asking. Yes closes only if WriteData succeeds;
        /// any result other than Yes, No or Cancel throws.
        /// </summary>
        private bool MussSpeichern()
        {
            if (_hasChanged && BravovioUbsBtnSpeicherungFormschliessung.Enabled)
            {
                DialogResult dialogResult = MessageBoxLanneno.ShowQuestionMessage("Möchten Sie Änderungen speichern?", MessageBoxButtons.YesNoCancel);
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

        #endregion Bool

        #region Void

        /// <summary>
        /// Copies the entity into the controls and then clears the dirty flag. The previous
        /// _loading value is restored in finally, so a nested call does not reset it too early.
        /// </summary>
        private void DatenSchreiben()
        {
            bool prevLoading = _loading;
            _loading = true;

            try
            {
                // The key fields of existing or supplemented prices are locked. The net price
                // stays editable only when the ID is 0, which is the supplement case here.
                if (!RisikoPreisIsNew || _preisErgaenzen)
                {
                    BravovioUbsCbxProdukt.Enabled = false;
                    BravovioUbsCbxKundenTyp.Enabled = false;
                    BravovioUbsCbxRechnungsturnus.Enabled = false;
                    BravovioUbsNumDezVon.Enabled = false;
                    BravovioUbsNumDezBis.Enabled = false;
                    BravovioUbsDaetGueltigVon.Enabled = false;
                    BravovioUbsDaetGueltigBis.Enabled = false;
                    BravovioUbsNumDezNetto.Enabled = RisikoPreisIsNew;
                }

                // Inactive prices become read-only by disabling save, which also suppresses the
                // close prompt in MussSpeichern.
                if (_risikoPreis.Inaktiv)
                {
                    BravovioUbsCbxInaktiv.Enabled = false;
                    BravovioUbsBtnSpeicherungFormschliessung.Enabled = false;
                }

                BravovioUbsCbxProdukt.SelectedValue = _risikoPreis.ProduktID;
                BravovioUbsCbxKundenTyp.SelectedValue = _risikoPreis.KundenTypID;
                BravovioUbsCbxRechnungsturnus.SelectedValue = _risikoPreis.ProfilID;
                BravovioUbsNumDezVon.Value = _risikoPreis.VerbrauchVon;
                // A stored upper bound of 0 is shown as 999, the same default the designer uses.
                BravovioUbsNumDezBis.Value = _risikoPreis.VerbrauchBis == 0 ? 999 : _risikoPreis.VerbrauchBis;
                BravovioUbsDaetGueltigVon.SetTodaysDate(_risikoPreis.GueltigVon);
                BravovioUbsDaetGueltigBis.SetMaxDate(_risikoPreis.GueltigBis);
                BravovioUbsNumDezNetto.Value = _risikoPreis.PreisNetto;
                BravovioUbsCbxInaktiv.Checked = !RisikoPreisIsNew && _risikoPreis.Inaktiv;
            }
            finally
            {
                _loading = prevLoading;
            }

            // Runs after _loading is restored, so this call takes effect rather than being
            // ignored.
            SetGeaendert(false);
        }

        private void SetGeaendert(bool value)
        {
            if (_loading) return;

            _hasChanged = value;
        }

        private void LadeKomponenten()
        {
            // Each dropdown lists its enum as a table with ID and Description columns, leaving out
            // the named members. The IDs are read back with ToInt in IstValide and WriteData.
            BravovioUbsCbxProdukt.DataSource = EnumExtensions.ToDataTableExcept(enumProduct.Invalid, new List<string>() {
            "Paketservice", "Gruppendiagnose", enumProduct.Invalid.ToString(),
            "Zaehlerprofil", "Zaehlerprofil_MME" });
            BravovioUbsCbxProdukt.DisplayMember = "Description";
            BravovioUbsCbxProdukt.ValueMember = "ID";

            BravovioUbsCbxKundenTyp.DataSource = EnumExtensions.ToDataTableExcept(enumKundentyp.Invalid, new List<string>() {
            enumKundentyp.Invalid.ToString() });
            BravovioUbsCbxKundenTyp.DisplayMember = "Description";
            BravovioUbsCbxKundenTyp.ValueMember = "ID";

            BravovioUbsCbxRechnungsturnus.DataSource = EnumExtensions.ToDataTableExcept(enumRechnungsturnus.Invalid, new List<string>() {
            enumRechnungsturnus.Invalid.ToString() });
            BravovioUbsCbxRechnungsturnus.DisplayMember = "Description";
            BravovioUbsCbxRechnungsturnus.ValueMember = "ID";
        }

        private void EinstellungenVornehmen()
        {
            // The designer limits the spin editors to 100000. Raising the maximum here lets stored
            // values beyond that fit the range when they are loaded.
            BravovioUbsNumDezVon.Maximum = long.MaxValue;
            BravovioUbsNumDezBis.Maximum = long.MaxValue;
            BravovioUbsNumDezNetto.Maximum = decimal.MaxValue;
        }

        /// <summary>
        /// Validates, copies the controls into the entity and persists it. The result of
        /// RisikoPreisAktualisieren is kept on the helper, which the adjustments then use. The
        /// entity is changed in place, so the object passed to the constructor carries the form
        /// values.
        /// </summary>
        private bool WriteData()
        {
            if (!IstValide()) return false;

            _risikoPreis.ProduktID = BravovioUbsCbxProdukt.SelectedValue.ToInt();
            _risikoPreis.KundenTypID = BravovioUbsCbxKundenTyp.SelectedValue.ToInt();
            _risikoPreis.ProfilID = BravovioUbsCbxRechnungsturnus.SelectedValue.ToInt();
            _risikoPreis.VerbrauchVon = BravovioUbsNumDezVon.Value.ToLong();
            _risikoPreis.VerbrauchBis = BravovioUbsNumDezBis.Value.ToLong();
            _risikoPreis.GueltigVon = BravovioUbsDaetGueltigVon.Value;
            _risikoPreis.GueltigBis = BravovioUbsDaetGueltigBis.Value;
            _risikoPreis.PreisNetto = BravovioUbsNumDezNetto.Value;
            _risikoPreis.Inaktiv = BravovioUbsCbxInaktiv.Checked;

            RisikoPreisClient helper = new RisikoPreisClient(_risikoPreis);
            helper.RisikoPreis = helper.RisikoPreisAktualisieren(_risikoPreis);

            // Clearing the flag before the adjustments means a later close does not prompt again,
            // even when ErgaenzungDialogOeffnen opens a nested form.
            SetGeaendert(false);
            if (!_preisErgaenzen)
            {
                AnpassungMussGemacht(helper);
            }

            return true;
        }

        /// <summary>
        /// Cancel cannot arrive here because IstValide then returned false. Yes corrects adjacent
        /// tiers and No opens a supplement dialog. The default branch deactivates the gathered
        /// overlaps and existing prices, then corrects earlier and future prices.
        /// </summary>
        private void AnpassungMussGemacht(RisikoPreisClient helper)
        {
            switch (_anpassungMussAngrenzende)
            {
                case DialogResult.Yes:
                    helper.AngrenzendePreiseKorrigieren(_angrenzendePreise);
                    break;

                case DialogResult.No:
                    ErgaenzungDialogOeffnen();
                    break;

                default:
                    helper.SetInaktiv(_ueberschneidungen);
                    helper.SetInaktiv(_ueberschneidungenZeitraum);
                    helper.SetInaktiv(helper.VorhandenenePreiseErmitteln());
                    helper.VorherigeRisikoPreiseKorrigieren();
                    helper.ZukuenftigePreiseKorrigieren(_weitereAnpassen, _preisErhoehungAnbieten);
                    break;
            }
        }

        #endregion Void

        #region Private

        /// <summary>
        /// Reuses the same entity object with ID 0 and active state. The nested form therefore
        /// treats it as new, and supplement mode locks every field but the price.
        /// </summary>
        private void ErgaenzungDialogOeffnen()
        {
            Cursor.Current = Cursors.WaitCursor;
            RisikoPreis preis = _risikoPreis;

            preis.RisikoPreisID = 0;
            preis.Inaktiv = false;
            using RisikoPreisEditForm risikoPreisEditForm = new RisikoPreisEditForm(preis, true);

            // This form closes only when the nested dialog was confirmed.
            if (risikoPreisEditForm.ShowDialog(this) == DialogResult.OK)
            {
                Close();
            }
        }

        /// <summary>
        /// Loads the prices adjacent to the current tier and asks whether their bounds should
        /// follow. No adjacent prices means success without a prompt, and Cancel fails validation.
        /// The answer is stored for AnpassungMussGemacht.
        /// </summary>
        private bool AngrenzendePreiseVorhanden()
        {
            RisikoPreisClient helper = new RisikoPreisClient(_risikoPreis);
            _angrenzendePreise = helper.GetAngrenzendePreise();

            if (!_angrenzendePreise.Any()) return true;

            string meldung = "Diese Preisstaffel hat angrenzende über- oder unterhalb zu korrigierende Preisstaffeln" + Environment.NewLine + "" + Environment.NewLine + "" + Environment.NewLine +
            "Sollen die angrenzenden Preisstaffeln auf die neuen Grenzen angepasst werden?";

            _anpassungMussAngrenzende = MessageBoxLanneno.ShowQuestionMessage(meldung, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);

            if (_anpassungMussAngrenzende == DialogResult.Cancel)
            {
                return false;
            }

            return true;
        }

        #endregion Private

        #endregion Functions & Methoden
        #region Properties

        /// <summary>
        /// An ID of 0 counts as new. ErgaenzungDialogOeffnen relies on this by resetting the ID
        /// before opening the supplement form.
        /// </summary>
        private bool RisikoPreisIsNew => _risikoPreis.RisikoPreisID == 0;

        #endregion Properties

        #endregion Explizit-Implementierungen
    }
}
