/*
 * A dialog edits a list of surcharge entries. Load fills the four spin editors only when the list
 * holds exactly one entry. Each checkbox enables or disables its editor, and saving copies only
 * the enabled editors' values into every entry. Value changes set a dirty flag, except while the
 * form is loading its own values. Closing the form with unsaved changes asks whether to save, and
 * the close is cancelled if the user chooses Cancel or validation fails.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.Manager;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom
{
    public partial class frmAufschlagEdit<IAufschlag> : Form where IAufschlag : ILannenoAufschlag
    {
        /// <summary>
        /// Dirty flag, read by SaveChanges; writes go through SetMDataChangedByUsr, which ignores
        /// them during loading.
        /// </summary>
        private bool mDataChangedByUsr;
        private bool mLoading;
        public List<IAufschlag> LannenoAufschlag;

        public frmAufschlagEdit(List<IAufschlag> lannenoAufschlag)
        {
            InitializeComponent();
            this.LannenoAufschlag = lannenoAufschlag;
        }

        private void frmTarifEdit_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            UpdateControls();
        }

        private void frmTarifEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After a successful save button click DoSave has cleared the dirty flag, so
            // SaveChanges returns true here without asking again.
            e.Cancel = !SaveChanges();
        }


        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (DoSave())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void Control_ValueChanged(object sender, EventArgs e)
        {
            SetMDataChangedByUsr(true);
        }


        private void RadCheckBox_ToggleStateChanged(object sender, StateChangedEventArgs a)
        {
            Cursor.Current = Cursors.WaitCursor;
            RadCheckBox_SetControlEnabled(sender as RadCheckBox);
        }

        /// <summary>
        /// Links each checkbox to its own editor. All four start checked in the designer, so every
        /// editor is enabled until the user unchecks one.
        /// </summary>
        private void RadCheckBox_SetControlEnabled(RadCheckBox sender)
        {
            if (sender == cbxNormal) nudNormalOder0.Enabled = sender.IsChecked;
            if (sender == cbxMin) nudMinimalMtl.Enabled = sender.IsChecked;
            if (sender == cbxFix) nudFix.Enabled = sender.IsChecked;
            if (sender == cbxMax) nudMaximal.Enabled = sender.IsChecked;
        }

        /// <summary>
        /// Checks the normal, monthly-minimum and fixed editors in that order and stops at the
        /// first enabled one whose value is 0. Disabled editors and the maximum editor are not
        /// checked.
        /// </summary>
        private bool ValidateData()
        {
            if (nudNormalOder0.Value == 0M && nudNormalOder0.Enabled)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte für  " + lblMaximal.Text);
                nudNormalOder0.Focus();
                return false;
            }
            if (nudMinimalMtl.Value == 0M && nudMinimalMtl.Enabled)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte für  " + radLabel1.Text);
                nudMinimalMtl.Focus();
                return false;
            }

            if (nudFix.Value == 0M && nudFix.Enabled)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte für  " + lblNormal.Text);
                nudFix.Focus();
                return false;
            }
            return true;
        }

        private bool SaveChanges()
        {
            if (mDataChangedByUsr)
            {
                switch (MessageBoxLanneno.ShowQuestionMessage("Es wurden Änderungen vorgenommen.\nDiese jetzt speichern?", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        return DoSave();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // Only reached if the question returns something other than Yes, No or
                        // Cancel.
                        throw new InvalidOperationException("ungültiger Wert!");
                }
            }
            return true;
        }

        private void UpdateControls()
        {
            // Saves and restores the previous flag rather than resetting it to false, so a call
            // made while already loading keeps suppressing dirty marking.
            bool lLoading = mLoading;
            mLoading = true;
            try
            {
                // With several entries the editors are left as they are, because the entries may
                // differ; saving then writes the same values into all of them.
                if (LannenoAufschlag.Count == 1)
                {
                    nudMaximal.NullableValue = LannenoAufschlag[0].MaximalerAufschlagVertrag;
                    nudNormalOder0.NullableValue = LannenoAufschlag[0].NormalAufschlag;
                    nudMinimalMtl.NullableValue = LannenoAufschlag[0].MindestAufschlag;
                    nudFix.NullableValue = LannenoAufschlag[0].FixerAufschlag;
                }
            }
            finally
            {
                mLoading = lLoading;
            }
            SetMDataChangedByUsr(false);
        }

        private void SetMDataChangedByUsr(bool a)
        {
            if (mLoading) { return; }
            mDataChangedByUsr = a;
        }

        private bool DoSave()
        {
            if (!ValidateData())
            {
                return false;
            }
            // An unchecked editor leaves that property alone on each entry. For example, with two
            // entries and cbxMin unchecked, each entry keeps its own MindestAufschlag, while both
            // receive the same value from every checked editor.
            foreach (IAufschlag aCalberiaAufschlag in LannenoAufschlag)
            {
                if (nudMaximal.Enabled) { aCalberiaAufschlag.MaximalerAufschlagVertrag = nudMaximal.Value; }
                if (nudNormalOder0.Enabled) { aCalberiaAufschlag.NormalAufschlag = nudNormalOder0.Value; }
                if (nudMinimalMtl.Enabled) { aCalberiaAufschlag.MindestAufschlag = nudMinimalMtl.Value; }
                if (nudFix.Enabled) { aCalberiaAufschlag.FixerAufschlag = nudFix.Value; }
            }
            SetMDataChangedByUsr(false);
            return true;
        }

    }
}
