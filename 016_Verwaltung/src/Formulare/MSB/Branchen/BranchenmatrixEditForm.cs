/*
 * Edit dialog for one SMBranche record, which links a Branche and a package type to a consumption
 * range in kWh. On Load it applies the write permission, sets the spinner bounds from
 * configuration, fills both dropdowns from their repositories and only then copies the entity's
 * values into the controls, because the combos need their data before a value can be selected.
 * Edits to any input mark the form dirty through HasChanges, except while Setwerte is filling the
 * controls. Both the OK button and the "No" answer to the close prompt go through WriteData, which
 * validates, copies the control values into the entity and saves it.
 */
using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Smartmeter;
using lanneno.Data.Repositories.Branche;
using lanneno.Data.Repositories.Smartmeter;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using System.Linq;
using lanneno.Helpers;

namespace Verwaltung.Formulare.MSB.Branchen
{
    public partial class BranchenmatrixEditForm : Form
    {
        #region Fields

        private readonly SMBranche lokaleObjekt;
        readonly RollenManager Rollen;
        private bool _changed;
        private bool IsInitializing;

        /// <summary>
        /// A record counts as new while its SMPaketID is still zero, as it is for the
        /// default-constructed entity until WriteData stores a selected package type.
        /// </summary>
        public bool IsNewRow => lokaleObjekt.SMPaketID == 0;

        #endregion

        /// <summary>
        /// A null entity means a new entry: the title is chosen accordingly and an empty SMBranche
        /// is created to receive the values.
        /// </summary>
        public BranchenmatrixEditForm(SMBranche entity)
        {
            InitializeComponent();

            Rollen = new RollenManager();

            Text = entity == null ? "Neuen Eintag anlegen" : "Eintag bearbeiten";
            lokaleObjekt = entity ?? new SMBranche();
        }

        private void BranchenmatrixEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SetRollen();
            SetwerteRange();
            SetCombos();
            Setwerte();
        }

        private void BranchenmatrixEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked when the user picks Cancel in the prompt, or picks No and the
            // save then fails validation.
            e.Cancel = !CheckChangedAndGiveOption();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult is set only after a successful write. WriteData clears the dirty flag
            // first, so the close that follows is not prompted. On failure the form stays open
            // with the validation message already shown.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting DialogResult closes the form, which still raises FormClosing, so unsaved
            // edits are still prompted for.
            DialogResult = DialogResult.Cancel;
        }

        private void Changed_Event(object sender, EventArgs e)
        {
            HasChanges(true);
        }

        #region Control Methods

        private void SetRollen()
        {
            bool hatRecht = Rollen.HatRolle(Rolle.Smartmeter_Schreiben, false);

            numVerbrauchVon.ReadOnly = !hatRecht;
            numVerbrauchBis.ReadOnly = !hatRecht;
            cmbBranchen.ReadOnly = !hatRecht;
            cmbPakettyp.ReadOnly = !hatRecht;
            btnOk.Enabled = hatRecht;
        }

        /// <summary>
        /// The checks run in a fixed order and stop at the first failure, focusing or opening the
        /// offending control.
        /// </summary>
        private bool CheckPflichtangaben()
        {
            if (!numVerbrauchVon.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Wert für " + lblVerbrauchVon.Text);
                numVerbrauchVon.Focus();
                return false;
            }

            if (!numVerbrauchBis.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Wert für " + lblVerbrauchBis.Text);
                numVerbrauchBis.Focus();
                return false;
            }

            // "Bis" must be strictly greater than "von", so an equal pair such as 500 to 500 is
            // rejected too.
            if (numVerbrauchBis.Value <= numVerbrauchVon.Value)
            {
                MessageBoxLanneno.ShowExclamationMessage("Wert für Verbrauch bis darf nicht kleiner als der Wert für Verbrauch von sein.");
                numVerbrauchBis.Focus();
                return false;
            }

            if (cmbBranchen.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie " + lblBranchen.Text);
                cmbBranchen.ShowDropDown();
                return false;
            }

            if (cmbPakettyp.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie " + lblPakettyp.Text);
                cmbPakettyp.ShowDropDown();
                return false;
            }

            var verbrauchVon = Convert.ToInt32(numVerbrauchVon.Value);
            var verbrauchBis = Convert.ToInt32(numVerbrauchBis.Value);

            // Existing entries for the selected Branche are checked for range overlap. The
            // record's own row is skipped by SMBrancheID so it can be re-saved unchanged. Example:
            // an existing entry of 1–1000 blocks a new range of 500–2000.
            var tarife = SMBrancheRepository.Current.GetVorhandeneNachBranche(Convert.ToInt32(cmbBranchen.GetSelectedValue<long>()));

            if (tarife.Any(v =>
                    NumberHelper.ValuesOverlap(v.Verbrauch_Von.Value, v.Verbrauch_Bis.Value,
                        verbrauchVon,
                        verbrauchBis, true)
                    && v.SMBrancheID != lokaleObjekt.SMBrancheID
                ))
            {
                MessageBoxLanneno.ShowExclamationMessage("Tarifwerte überschneiden sich mit bereits vorhandenen.");
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns whether the form may close. Yes discards the edits, No tries to save them, and
        /// Cancel keeps the form open.
        /// </summary>
        private bool CheckChangedAndGiveOption()
        {
            if (_changed == false)
            {
                return true;
            }

            var result = MessageBoxLanneno.ShowQuestionMessage("Änderungen verwerfen?",
                MessageBoxButtons.YesNoCancel);

            switch (result)
            {
                case DialogResult.Yes:
                    return true;

                case DialogResult.No:
                    return WriteData();

                case DialogResult.Cancel:
                    return false;

                default:
                    throw new UnhandledEnumValueException(result);
            }
        }
        

        private void Setwerte()
        {
            // The previous flag is restored rather than reset, so a call nested inside another
            // initialization does not end it early.
            var tmp = IsInitializing;

            IsInitializing = true;

            try
            {
                // Each assignment below raises Changed_Event, which HasChanges ignores while
                // IsInitializing is set.
                cmbBranchen.SetSelectedValue(lokaleObjekt.IDBranche.ToLongNullableAware());

                cmbPakettyp.SetSelectedValue(lokaleObjekt.SMPaketID);
                numVerbrauchVon.NullableValue = lokaleObjekt.Verbrauch_Von;
                numVerbrauchBis.NullableValue = lokaleObjekt.Verbrauch_Bis;
            }
            finally
            {
                IsInitializing = tmp;
            }

            // Loading values is not a user edit, so the form starts out clean.
            HasChanges(false);
        }



        private void HasChanges(bool x)
        {
            if (IsInitializing)
                return;

            _changed = x;
        }

        private void SetCombos()
        {
            cmbBranchen.SetDataSourceAndResetSelectedValue(BrancheRepository.Current.Get(), ValueMember: AdoConstants.Idbranche, DisplayMember: AdoConstants.Kurzbezeichnung);
            cmbPakettyp.SetDataSourceAndResetSelectedValue(SMPakettypRepository.Current.Get(), ValueMember: AdoConstants.SMPaketID, DisplayMember: AdoConstants.SM_Paketbezeichnung);
        }

        private void SetwerteRange()
        {
            // These configured bounds replace the designer's 1–100000 limits on both spinners,
            // before Setwerte assigns the stored values.
            int MinRange = KonfigurationService.Instance.GetValue<int>(AdoConstants.SMBranche_Verbrauch_Von_Min);
            int MaxRange = KonfigurationService.Instance.GetValue<int>(AdoConstants.SMBranche_Verbrauch_Bis_Max);

            numVerbrauchVon.Minimum = MinRange;
            numVerbrauchVon.Maximum = MaxRange;

            numVerbrauchBis.Minimum = MinRange;
            numVerbrauchBis.Maximum = MaxRange;
        }

        #endregion

        #region Data Methods

        private bool WriteData()
        {
            if (!CheckPflichtangaben())
            {
                return false;
            }
            lokaleObjekt.IDBranche = Convert.ToInt32(cmbBranchen.GetSelectedValue<long>());
            lokaleObjekt.SMPaketID = cmbPakettyp.GetSelectedValue<int>();
            lokaleObjekt.Verbrauch_Von = Convert.ToInt32(numVerbrauchVon.Value);
            lokaleObjekt.Verbrauch_Bis = Convert.ToInt32(numVerbrauchBis.Value);
            // After saving, the dirty flag is cleared so the closing prompt does not ask again.
            SqlAccessor.Save(lokaleObjekt);

            HasChanges(false);

            return true;
        }

        #endregion
    }
}
