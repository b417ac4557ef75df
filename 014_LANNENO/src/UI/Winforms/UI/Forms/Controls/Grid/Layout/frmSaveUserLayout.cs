/*
 * Saves a grid layout XML as a personal layout for one user, form and grid. The user either
 * overwrites a layout picked from a grid of their existing layouts or adds a new one under a typed
 * name. On load, the name field's length limit is read from the database schema, the user's
 * layouts are loaded, and the matching radio option is selected. Saving first validates with
 * CheckData, then inserts or updates through SqlAccessor in WriteData. It then exposes the row's
 * ID and closes the dialog with OK.
 */
namespace LANNENO.UI.Winforms.UI.Forms.Controls.Grid.Layout
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    using Telerik.WinControls.UI;

    using lanneno.Data.Entities.GridLayout;
    using lanneno.Data.Repositories.GridLayout;
    using lanneno.Manager;
    using lanneno.SQL;

    public partial class frmSaveUserLayout : Form
    {
        #region local members

        /// <summary>
        /// The user's existing layouts for this form and grid. ReadData fills this during Load, and
        /// Form_Shown relies on it being set by then.
        /// </summary>
        private List<GridLayout> bestehendeLayouts;

        private readonly string formName;
        private readonly string gridName;
        private readonly string layoutXml;
        private readonly long userID;
        #endregion

        #region Konstruktor

        public frmSaveUserLayout(string formName, string gridName, string layoutXml, long userID)
        {
            this.InitializeComponent();

            this.formName = formName;
            this.gridName = gridName;
            this.layoutXml = layoutXml;
            this.userID = userID;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Read by the caller once the dialog returns OK; it stays null if nothing was saved.
        /// </summary>
        public int? SavedGridLayoutID { get; set; }

        #endregion

        #region Events

        private void RadioButtons_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Switching options raises this event for both the radio button that turns off and the
            // one that turns on, so only the newly checked one updates the controls.
            if (!((RadRadioButton)sender).IsChecked)
            {
                return;
            }

            this.SetControlActivationForRadioButtons();
        }

        private void SpeichernButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!this.CheckData())
            {
                return;
            }

            this.WriteData();

            // Setting DialogResult closes the modal dialog; on a failed check the dialog stays
            // open.
            this.DialogResult = DialogResult.OK;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.SetControlActivationForRadioButtons();
            this.SetMaxLength();
            this.ReadData();
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // With no existing layouts, ReadData has selected the new-layout option, so the cursor
            // goes straight to the name field.
            if (!this.bestehendeLayouts.Any())
            {
                this.NeuesLayoutTextBox.Focus();
            }
        }

        #endregion

        #region Methods

        private bool CheckData()
        {
            if (BestehendesLayoutRadioButton.IsChecked)
            {
                if (this.BestehendeLayoutsRadGridView.CurrentRow?.DataBoundItem == null)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie ein bestehendes Layout aus der Liste.");
                    this.BestehendeLayoutsRadGridView.Focus();
                    return false;
                }
            }

            if (NeuesLayoutRadioButton.IsChecked)
            {
                if (string.IsNullOrWhiteSpace(NeuesLayoutTextBox.Text))
                {
                    MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Namen für das neue Layout ein.");
                    NeuesLayoutTextBox.Focus();
                    return false;
                }

                // Names must be unique per user, form and grid; a clash sends the user to the
                // overwrite option instead.
                if (GridLayoutRepository.Current.UserLayoutExists(userID, formName, gridName, NeuesLayoutTextBox.Text))
                {
                    MessageBoxLanneno.ShowExclamationMessage($"Ein persönliches Layout mit diesem Namen existiert bereits.{Environment.NewLine}{Environment.NewLine}Bitte wählen Sie zum Überschreiben dieses Layouts die Option \"{this.BestehendesLayoutRadioButton.Text}\" oder geben Sie einen anderen Namen an.");
                    NeuesLayoutTextBox.Focus();
                    return false;
                }

            }

            return true;
        }

        private void ReadData()
        {
            this.bestehendeLayouts = GridLayoutRepository.Current.GetUserLayouts(this.formName, this.gridName, this.userID);

            this.BestehendeLayoutsRadGridView.DataSource = this.bestehendeLayouts;

            var hatBestehendeLayouts = this.bestehendeLayouts.Any();

            // Exactly one option ends up checked. When this changes a button's state, the toggle
            // handler re-enables the grid or the text box to match.
            this.BestehendesLayoutRadioButton.IsChecked = hatBestehendeLayouts;
            this.NeuesLayoutRadioButton.IsChecked = !hatBestehendeLayouts;
        }

        private void SetControlActivationForRadioButtons()
        {
            var aktiviereBestehendesLayout = this.BestehendesLayoutRadioButton.IsChecked;
            var aktiviereNeuesLayout = this.NeuesLayoutRadioButton.IsChecked;

            this.BestehendeLayoutsRadGridView.Enabled = aktiviereBestehendesLayout;
            this.NeuesLayoutTextBox.Enabled = aktiviereNeuesLayout;

            if (aktiviereNeuesLayout)
            {
                this.NeuesLayoutTextBox.Focus();
            }
        }

        private void SetMaxLength()
        {
            var schema = SqlAccessor.GetSchema("tblGridLayout");

            // Limits input to the declared length of the Bezeichnung column in tblGridLayout, so a
            // typed name fits the column.
            NeuesLayoutTextBox.MaxLength = schema.ColumnSchema("Bezeichnung").CharacterMaxLength.Value;
        }

        private void WriteData()
        {
            GridLayout layout = null;

            if (BestehendesLayoutRadioButton.IsChecked)
            {
                // CheckData has already ensured a bound row is selected. The grid's own list
                // object is changed in place and then written back.
                layout = (GridLayout)this.BestehendeLayoutsRadGridView.CurrentRow.DataBoundItem;
            }
            else if (NeuesLayoutRadioButton.IsChecked)
            {
                // The new layout becomes the user's initial layout only if none of their layouts
                // for this form and grid is marked initial yet. For example, a user's first saved
                // layout gets true.
                layout = new GridLayout
                {
                    Bezeichnung = NeuesLayoutTextBox.Text,
                    InitialesUserLayout = !GridLayoutRepository.Current.GetUserLayouts(formName, gridName, userID)
                        .Any(l => l.InitialesUserLayout)
                };
            }
            else
            {
                throw new InvalidOperationException("Es wurde ein bisher unbekanntes Optionsfeld ausgewählt.");
            }

            layout.FormName = this.formName;
            layout.GridName = this.gridName;
            layout.UserID = this.userID;
            layout.LayoutXml = this.layoutXml;
            // Both branches store the same type ID, whichever option was chosen.
            layout.GridLayoutTypID = 3;
            layout.GeaendertVon = this.userID;
            layout.GeaendertAm = DateTime.Now;

            // An ID of 0 means the object was created above and never stored; layouts loaded from
            // the repository take the update path.
            if (layout.GridLayoutID == 0) // Neu anlegen
            {
                SqlAccessor.Insert(layout);
            }
            else // Vorhandene Zeile überschreiben
            {
                SqlAccessor.Update(layout);
            }

            // Reads GridLayoutID as it stands after Insert or Update.
            this.SavedGridLayoutID = layout.GridLayoutID;
        }

        #endregion
    }
}
