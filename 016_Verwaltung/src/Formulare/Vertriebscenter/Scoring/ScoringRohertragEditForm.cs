/*
 * Edits one ScoringRohertrag record (a product, a Rohertrag range from von to bis, and a points
 * value) in a dialog. On load the product list is bound, the spin editor maximums are raised and
 * the entity's values are copied into the controls with change tracking suppressed. User edits set
 * a dirty flag through the shared change handler. Saving validates the input, copies the values
 * back into the entity and persists it. Closing the form by any route asks about unsaved changes
 * first.
 */
using Verwaltung.Properties;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Vertriebscenter.Scoring
{
    public partial class ScoringRohertragEditForm : Form
    {
        #region Private Variables

        /// <summary>
        /// Dirty flag read by CheckForSave; it is cleared after loading and after a successful
        /// save.
        /// </summary>
        private bool _isDataChanged;
        /// <summary>
        /// While true, SetIsDataChanged ignores calls, so values assigned by code in LoadData do
        /// not count as user edits.
        /// </summary>
        private bool _isInitializing;
        /// <summary>
        /// Never null after construction, because the constructor creates a new entity when none is
        /// passed in.
        /// </summary>
        private readonly ScoringRohertrag _scoringRohertrag;

        #endregion Private Variables

        #region public Properties

        /// <summary>
        /// An ID of 0 marks a record that has not been saved yet; LoadData uses this to give new
        /// rows a default of 1 point.
        /// </summary>
        public bool IsNewRow => _scoringRohertrag.ScoringRohertragID == 0;

        #endregion public Properties

        #region Constructor

        public ScoringRohertragEditForm(ScoringRohertrag entity)
        {
            InitializeComponent();

            // The title is chosen from whether an entity was passed in, before the null case is
            // replaced by a new entity on the next line.
            Text = entity == null ? Strings.ScoringRohertragAddForm_Title : Strings.ScoringRohertragEditForm_Title;
            _scoringRohertrag = entity ?? new ScoringRohertrag();
        }

        #endregion Constructor

        #region Form Events

        private void ScoringRohertragEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Order matters: the dropdown needs its data source before LoadData selects a product,
            // and the spin editor maximums must be raised before large stored values are assigned.
            SetupComponents();
            ConfigureControlsMinMaxBehavior();
            LoadData();
        }

        private void ScoringRohertragEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for the Save and Cancel buttons as well, since both set DialogResult. After a
            // successful save the dirty flag is already false, so the form closes without a
            // prompt.
            e.Cancel = !CheckForSave();
        }

        private void SaveBT_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult is set only when validation and saving succeed; otherwise the dialog
            // stays open on the control that failed.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void CancelBT_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Shared handler for the product dropdown and all three spin editors.
        /// </summary>
        private void hasDataChanged(object sender, EventArgs e)
        {
            SetIsDataChanged();
        }

        #endregion Form Events

        #region private Methods

        private bool CheckInput()
        {
            // The dropdown value is the product ID from the bound table, so both a missing
            // selection and an ID of 0 count as no product chosen.
            if (((RadDropDownList)ScoringRohertragProducktCB).SelectedValue == null || ((RadDropDownList)ScoringRohertragProducktCB).SelectedValue.ToInt() == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage($"{Strings.ScoringRohertrag_NoProduktID}{ScoringRohertragProducktLbl.Text}");
                ((RadDropDownList)ScoringRohertragProducktCB).ShowDropDown();
                return false;
            }

            if (!ScoringRohertragVonSpinEditor.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage($"{Strings.ScoringRohertrag_NoVon}{ScoringRohertragVonLabel.Text}");
                ScoringRohertragVonSpinEditor.Focus();
                return false;
            }

            // Von may be 0, but bis and Punkte must be non-zero.
            if (!ScoringRohertragBisSpinEditor.NullableValue.HasValue || ScoringRohertragBisSpinEditor.Value == 0M)
            {
                MessageBoxLanneno.ShowExclamationMessage($"{Strings.ScoringRohertrag_NoBis}{ScoringRohertragBisLabel.Text}");
                ScoringRohertragBisSpinEditor.Focus();
                return false;
            }

            if (!ScoringRohertragPunkteSpinEditor.NullableValue.HasValue || ScoringRohertragPunkteSpinEditor.Value == 0M)
            {
                MessageBoxLanneno.ShowExclamationMessage($"{Strings.ScoringRohertrag_NoPunkte}{ScoringRohertragPunkteLabel.Text}");
                ScoringRohertragPunkteSpinEditor.Focus();
                return false;
            }

            // Equal bounds are accepted. For example, von 5000 with bis 3000 is rejected, while
            // von 3000 with bis 3000 passes.
            if (ScoringRohertragBisSpinEditor.Value < ScoringRohertragVonSpinEditor.Value)
            {
                MessageBoxLanneno.ShowExclamationMessage($"{Strings.ScoringRohertrag_Error_Field}" +
                              $"{ScoringRohertragBisLabel.Text}" +
                              $"{Strings.ScoringRohertrag_Error_Must_Be_Greater_Or_Equal}" +
                              $"{ScoringRohertragVonLabel.Text}{Strings.Than}");
                ScoringRohertragBisSpinEditor.Focus();
                return false;
            }

            // The duplicate query runs only when product, von or bis differ from the values stored
            // on the entity. Changing only the points skips it.
            if (((RadDropDownList)ScoringRohertragProducktCB).SelectedValue.ToInt() != _scoringRohertrag.ProduktID ||
                ScoringRohertragVonSpinEditor.Value != _scoringRohertrag.RohertragVon ||
                ScoringRohertragBisSpinEditor.Value != _scoringRohertrag.RohertragBis)
            {
                // The record's own ID is passed along with the new range and product.
                if (ScoringRohertragRepository.Current.CheckObWerteVorhanden(ScoringRohertragVonSpinEditor.Value.ToLong(),
                                ScoringRohertragBisSpinEditor.Value.ToLong(),
                                ((RadDropDownList)ScoringRohertragProducktCB).SelectedValue.ToInt(),
                                _scoringRohertrag.ScoringRohertragID ))
                {
                    MessageBoxLanneno.ShowExclamationMessage(Strings.ScoringRohertrag_DoublePrduktWerte);
                    ScoringRohertragVonSpinEditor.Focus();
                    return false;
                }
            }

            return true;
        }

        private bool CheckForSave()
        {
            if (!_isDataChanged)
            {
                return true;
            }

            // Yes saves and closes only if the save succeeds. No discards the changes and closes.
            // Cancel keeps the form open.
            var result = MessageBoxLanneno.ShowQuestionMessage(Strings.AskForChangesBeforeRollback, MessageBoxButtons.YesNoCancel);
            switch (result)
            {
                case DialogResult.Yes:
                    return WriteData();

                case DialogResult.No:
                    return true;

                case DialogResult.Cancel:
                    return false;

                default:
                    // Any other dialog result throws instead of silently allowing the close.
                    throw new UnhandledEnumValueException(result);
            }
        }

        private void LoadData()
        {
            // The previous flag is restored in finally, so an exception during assignment cannot
            // leave change tracking switched off.
            var wasInitializing = _isInitializing;
            _isInitializing = true;
            try
            {
                ((RadDropDownList)ScoringRohertragProducktCB).SelectedValue = _scoringRohertrag.ProduktID;
                ScoringRohertragVonSpinEditor.Value = _scoringRohertrag.RohertragVon;
                ScoringRohertragBisSpinEditor.Value = _scoringRohertrag.RohertragBis;
                ScoringRohertragPunkteSpinEditor.Value = IsNewRow ? 1 : _scoringRohertrag.Punkte;
            }
            finally
            {
                _isInitializing = wasInitializing;
            }
            // This only clears the flag when LoadData was not called during an outer
            // initialization.
            SetIsDataChanged(false);
        }

        private void SetIsDataChanged(bool valueToSet = true)
        {
            if (_isInitializing)
            {
                return;
            }
            _isDataChanged = valueToSet;
        }

        private void ConfigureControlsMinMaxBehavior()
        {
            // With the maximum at long.MaxValue, every value the editor accepts fits the long
            // conversion in CheckInput and WriteData.
            ScoringRohertragVonSpinEditor.Maximum = new decimal(long.MaxValue);
            ScoringRohertragBisSpinEditor.Maximum = new decimal(long.MaxValue);
        }

        private void SetupComponents()
        {
            ((RadDropDownList)ScoringRohertragProducktCB).DataSource = EnumExtensions.ToDataTableExcept(enumProduct.Unknown,
                     new List<string>
                     { enumProduct.Verwaltung.ToString(),
                          enumProduct.Mailarchiv.ToString(),
                          enumProduct.Mailmodul.ToString(),
                          enumProduct.SEPA.ToString()
                     });

            ((RadDropDownList)ScoringRohertragProducktCB).DisplayMember = "Description";
            ((RadDropDownList)ScoringRohertragProducktCB).ValueMember = "ID";
        }

        private bool WriteData()
        {
            // Values are copied into the entity only after every CheckInput rule passes, so a
            // failed check leaves the entity unchanged.
            if (!CheckInput())
            {
                return false;
            }

            _scoringRohertrag.ProduktID = ((RadDropDownList)ScoringRohertragProducktCB).SelectedValue.ToInt();
            _scoringRohertrag.RohertragVon = ScoringRohertragVonSpinEditor.Value.ToLong();
            _scoringRohertrag.RohertragBis = ScoringRohertragBisSpinEditor.Value.ToLong();
            _scoringRohertrag.Punkte = ScoringRohertragPunkteSpinEditor.Value.ToInt();

            SqlAccessor.Save(_scoringRohertrag);

            // Clearing the flag lets the FormClosing that follows the OK result close without
            // asking again.
            SetIsDataChanged(false);
            return true;
        }

        #endregion private Methods
    }
}
