/*
 * Edits one passed-in DatenschutzVertragsstrafe in place through a name box, a valid-until date
 * picker and a customer/delivery-point selection control. On Load the controls are filled from the
 * entity while the dirty flag is suppressed, and the name box's length limit is read from the
 * database schema. Save validates the input, including an overlap check against the other
 * penalties handed to the constructor, and then writes the values back into the same object. Every
 * close, including the one that Save and Cancel trigger through DialogResult, runs FormClosing,
 * which offers to save when anything is still marked changed. The constructor subscribes to a
 * static event and FormClosed unsubscribes from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using lanneno;
using lanneno.Data.Entities.AS.Views;
using lanneno.Data.Entities.DSGVO;
using lanneno.enums;
using lanneno.Events;
using lanneno.Events.EventArgs.Allgemein;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;


namespace Verwaltung.Formulare.DSGVO.DatenschutzCenter
{
    public partial class VertragsstrafenEditForm : Form
    {
        #region Felder

        private bool _changed;
        private bool _initializing;
        private readonly DatenschutzVertragsstrafe _vertragsstrafe;
        private readonly long _idFirma;
        private List<AbnahmestellenView> _abnahmestellen;

        private readonly List<DatenschutzVertragsstrafe> _vorhandeneVertragsstrafen;

        #endregion

        #region Konstruktor

        public VertragsstrafenEditForm(DatenschutzVertragsstrafe vertragsstrafe, long idFirma, List<DatenschutzVertragsstrafe> vorhandeneVertragsstrafen)
        {
            InitializeComponent();
            // A null name is taken to mean a new, unsaved penalty, which selects the creation
            // title.
            this.Text = vertragsstrafe.VertragsstrafeName == null ? "Neue Vertragsstrafe erstellen" : "Vertragsstrafe bearbeiten";
            _abnahmestellen = new List<AbnahmestellenView>();
            _vertragsstrafe = vertragsstrafe;
            _idFirma = idFirma;
            _vorhandeneVertragsstrafen = vorhandeneVertragsstrafen;
            // A static event keeps a reference to this form; FormClosed removes the handler so the
            // closed dialog is not kept alive or called again.
            GlobalEvents.KundenAbnahmestellenAuswahlGeandert += GlobalEvents_KundenAbnahmestellenAuswahlGeandert;
        }

        #endregion

        #region Ereignisse

        private void VertragsstrafenEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InitControls();
            InitDaten();
        }

        private void VertragsstrafenEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // SaveChanged returns false when the user picks Cancel or validation fails, which
            // keeps the dialog open.
            e.Cancel = !SaveChanged();
        }

        private void VertragsstrafenEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GlobalEvents.KundenAbnahmestellenAuswahlGeandert -= GlobalEvents_KundenAbnahmestellenAuswahlGeandert;
        }

        private void ButtonChange_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (ValidateAndSaveData())
            {
                // Setting DialogResult closes the modal form, so FormClosing still runs
                // SaveChanged afterwards; _changed was reset by the save, but the selection
                // control's own Changed flag is read again there.
                DialogResult = DialogResult.OK;
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Closing this way also goes through FormClosing, so unsaved edits are still offered
            // for saving; answering Yes there turns the result into OK.
            DialogResult = DialogResult.Cancel;
        }

        private void RadDateTimePickerVertragsstrafeBis_TextChanged(object sender, EventArgs e)
        {
            // The name box uses this same handler, so typing in either field marks the form
            // changed.
            SetGeaendert(true);
        }

        private void GlobalEvents_KundenAbnahmestellenAuswahlGeandert(object sender, EnumEventArgs<MitgliedAbnahmestelleAuswahl> e)
        {
            // Switches on the control's current selection rather than on the event argument; any
            // mode other than the two listed throws.
            switch (kundenAbnahmestellenAuswahlControl.MitgliedAbnahmestelleDropDownAuswahl)
            {
                case MitgliedAbnahmestelleAuswahl.AlleAbnahmestellenImMitgliedKonzern:
                    Size = new Size(300, 300);
                    break;
                case MitgliedAbnahmestelleAuswahl.AlleAbnahmestellen:
                    Size = new Size(650, 650);
                    break;
                default:
                    throw new UnhandledEnumValueException(kundenAbnahmestellenAuswahlControl.MitgliedAbnahmestelleDropDownAuswahl);
            }
        }

        #endregion

        #region Methoden

        private bool CheckData()
        {
            // The checks run in a fixed order and stop at the first failure, focusing the
            // offending field: name, date, the selection control's own check, then the overlap
            // check.
            if (string.IsNullOrWhiteSpace(radTextBoxControlVertragsstrafeName.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine Bezeichnung für den Vertragsstrafe ein.\r\n \"" + labelVertragsstrafeName.Text);
                radTextBoxControlVertragsstrafeName.Focus();
                return false;
            }

            if (radDateTimePickerVertragsstrafeBis.NullableValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie ein Datum an.\r\n \"" + labelVertragsstrafeBis.Text);
                radDateTimePickerVertragsstrafeBis.Focus();
                return false;
            }

            if (!kundenAbnahmestellenAuswahlControl.CheckData())
            {
                return false;
            }

            IEnumerable<DatenschutzVertragsstrafe> previousAbschlaege;
            // With no list of existing penalties, null is passed on to the workflow check.
            if (_vorhandeneVertragsstrafen == null)
            {
                var enumerable = _vorhandeneVertragsstrafen;
                previousAbschlaege = enumerable;
            }
            else
            {
                // Removes the penalty being edited, by the type's equality, so it is not compared
                // against itself; for example, with three existing entries that include this one,
                // two are checked.
                previousAbschlaege = _vorhandeneVertragsstrafen.Except(new List<DatenschutzVertragsstrafe>() { _vertragsstrafe });
            }

            // Uses Value, not NullableValue; the null case was already rejected above.
            if (!VertragsstrafenWorkflow.CheckVertragsstrafe(previousAbschlaege, radDateTimePickerVertragsstrafeBis.Value,
                kundenAbnahmestellenAuswahlControl.MitgliedAbnahmestelleDropDownAuswahl, kundenAbnahmestellenAuswahlControl.Abnahmestellen.Select(x => x.ID).ToList()))
            {
                MessageBoxLanneno.ShowExclamationMessage("Für diese Kombination von Laufzeit und Abnahmestelle gibt es bereits eine aktive Vertragsstrafe.");
                radDateTimePickerVertragsstrafeBis.Focus();
                return false;
            }

            return true;
        }

        private bool SaveChanged()
        {
            // Either the form's own flag or the selection control's flag triggers the prompt.
            if (_changed || kundenAbnahmestellenAuswahlControl.Changed)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage("Sollen die Änderungen gespeichert werden?", MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        if (!ValidateAndSaveData())
                        {
                            return false;
                        }
                        // Marks the dialog as OK so the caller can tell that the entity was
                        // updated.
                        DialogResult = DialogResult.OK;
                        return true;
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

        private void InitDaten()
        {
            // Keeps the previous flag and restores it in finally so that a nested call does not
            // clear suppression early and an exception does not leave it stuck on.
            var initializing = _initializing;
            _initializing = true;
            try
            {
                radTextBoxControlVertragsstrafeName.Text = _vertragsstrafe.VertragsstrafeName;
                radDateTimePickerVertragsstrafeBis.Value = _vertragsstrafe.VertragsstrafeBis;
                kundenAbnahmestellenAuswahlControl.Init(_idFirma, GetAbnahmestellen(), new List<enumProduct> { enumProduct.Strom, enumProduct.Gas, enumProduct.DienstleistungStrom, enumProduct.DienstleistungGas }, true);
            }
            finally
            {
                _initializing = initializing;
            }

            // Runs after the flag is restored; otherwise SetGeaendert would ignore this reset.
            SetGeaendert(false);
        }

        private List<AbnahmestellenView> GetAbnahmestellen()
        {
            // A penalty without assignments yields an empty list, not null.
            var list = new List<AbnahmestellenView>();
            if (_vertragsstrafe.ZuordnungenAbnahmestellen != null)
            {
                foreach (var abnahmestelle in _vertragsstrafe.ZuordnungenAbnahmestellen)
                {
                    // Only ID and ProduktID are carried over; other view fields stay at their
                    // defaults.
                    var v = new AbnahmestellenView
                    {
                        ID = abnahmestelle.AbnahmestelleID,
                        ProduktID = abnahmestelle.ProduktID
                    };
                    list.Add(v);
                }
            }

            return list;
        }

        private void SetGeaendert(bool geaendert)
        {
            // Change events raised by InitDaten's own assignments are ignored here.
            if (_initializing)
            {
                return;
            }
            _changed = geaendert;
        }

        private void InitControls()
        {
            var tableSchema = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(DatenschutzVertragsstrafe)));
            // Requires the name column to report a character maximum length; a null length makes
            // the Value access throw.
            radTextBoxControlVertragsstrafeName.MaxLength = tableSchema.ColumnSchema(nameof(DatenschutzVertragsstrafe.VertragsstrafeName)).CharacterMaxLength.Value;
        }

        private bool ValidateAndSaveData()
        {
            if (!CheckData())
            {
                return false;
            }

            // The entity is changed only after CheckData passes, so a failed validation leaves it
            // untouched.
            _vertragsstrafe.VertragsstrafeName = radTextBoxControlVertragsstrafeName.Text;
            _vertragsstrafe.VertragsstrafeBis = radDateTimePickerVertragsstrafeBis.Value;
            _vertragsstrafe.FirmaID = _idFirma;

            switch (kundenAbnahmestellenAuswahlControl.MitgliedAbnahmestelleDropDownAuswahl)
            {
                case MitgliedAbnahmestelleAuswahl.AlleAbnahmestellenImMitgliedKonzern:
                    // Selecting all delivery points of the member group stores no individual
                    // assignments.
                    _vertragsstrafe.ZuordnungenAbnahmestellen = null;
                    break;
                case MitgliedAbnahmestelleAuswahl.AlleAbnahmestellen:
                    // The assignments are rebuilt from scratch from the control's list, each tied
                    // to this penalty's ID; for example, two selected delivery points give two
                    // assignment entries.
                    _vertragsstrafe.ZuordnungenAbnahmestellen = new List<DatenschutzVertragsstrafeZuordnungAbnahmestelle>();
                    _abnahmestellen = kundenAbnahmestellenAuswahlControl.Abnahmestellen;

                    foreach (var z in _abnahmestellen.Select(a => new DatenschutzVertragsstrafeZuordnungAbnahmestelle
                    {
                        AbnahmestelleID = a.ID,
                        VertragsstrafeID = _vertragsstrafe.VertragsstrafeID,
                        ProduktID = a.ProduktID
                    }))
                    {
                        _vertragsstrafe.ZuordnungenAbnahmestellen.Add(z);
                    }
                    break;
                default:
                    throw new UnhandledEnumValueException(kundenAbnahmestellenAuswahlControl.MitgliedAbnahmestelleDropDownAuswahl);
            }

            // Clears the form's dirty flag so the close that follows does not prompt again for
            // these fields.
            SetGeaendert(false);
            return true;
        }

        #endregion
    }
}
