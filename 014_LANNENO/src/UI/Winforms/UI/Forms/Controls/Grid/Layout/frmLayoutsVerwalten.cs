/*
 * Shows one user's saved grid layouts for a single form and grid, and lets the user rename or
 * delete the selected one. ReadData fetches the layouts from GridLayoutRepository into userLayouts
 * and binds that list to the grid; it runs on load and after each saved change, so the list and
 * the grid rows stay in step. Selecting a row enables the two action buttons. Deleting the layout
 * marked InitialesUserLayout first settles which layout takes over that mark, and any saved change
 * sets Changed for the caller to read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.GridLayout;
using lanneno.Data.Repositories.GridLayout;
using lanneno.Manager;
using lanneno.SQL;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Grid.Layout
{
    public partial class frmLayoutsVerwalten : System.Windows.Forms.Form
    {
        private readonly string formName;
        private readonly string gridName;
        private readonly long userID;
        /// <summary>
        /// The list last loaded by ReadData; the delete handler uses its count to decide how a
        /// successor start layout is chosen.
        /// </summary>
        private List<lanneno.Data.Entities.GridLayout.GridLayout> userLayouts;

        public frmLayoutsVerwalten(string formName, string gridName, long userID)
        {
            this.InitializeComponent();

            this.formName = formName;
            this.gridName = gridName;
            this.userID = userID;
        }

        /// <summary>
        /// Set to true after a rename or delete is written to the database; nothing in this class
        /// resets it.
        /// </summary>
        public bool Changed { get; set; }

        private void LayoutsRadGridView_CurrentRowChanged(object sender, Telerik.WinControls.UI.CurrentRowChangedEventArgs e)
        {
            // False when there is no current row (the ?. yields null) or the row has no bound
            // item, so both buttons stay disabled.
            var datasourceSet = this.LayoutsRadGridView.CurrentRow?.DataBoundItem != null;

            this.UmbenennenButton.Enabled = datasourceSet;
            this.LöschenButton.Enabled = datasourceSet;
        }

        private void LöschenButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var layout = (lanneno.Data.Entities.GridLayout.GridLayout)this.LayoutsRadGridView.CurrentRow.DataBoundItem;

            lanneno.Data.Entities.GridLayout.GridLayout newInitialLayout = null;
            // Worked cases when deleting the start layout: with 1 layout no successor is set, with
            // 2 the other one is taken automatically, and with 3 or more the user picks one in
            // frmInitialesLayoutWaehlen.
            if (layout.InitialesUserLayout && this.userLayouts.Count != 1)
            {
                if (this.userLayouts.Count == 2)
                {
                    newInitialLayout = this.userLayouts.Single(l => l.GridLayoutID != layout.GridLayoutID);
                }
                else
                {
                    using (var frm = new frmInitialesLayoutWaehlen(formName, gridName, userID, layout.GridLayoutID))
                    {
                        if (frm.ShowDialog(this) == DialogResult.OK)
                        {
                            newInitialLayout = frm.NeuesStartLayout;
                        }
                        else
                        {
                            // Cancelling the successor choice ends the whole delete before
                            // anything is asked or written.
                            return;
                        }
                    }
                }
            }

            var question = $"Layout \"{layout.Bezeichnung}\" löschen" + (newInitialLayout == null ? "?" : $" und \"{newInitialLayout.Bezeichnung}\" als Start-Layout festlegen?");
            if (MessageBoxLanneno.ShowQuestionMessage(question) == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                SqlAccessor.Delete(layout, "MELNORIO");

                // The successor is marked only after the delete has run and only if the user
                // confirmed.
                if (newInitialLayout != null)
                {
                    newInitialLayout.InitialesUserLayout = true;
                    SqlAccessor.Update(newInitialLayout);
                }

                this.ReadData();

                this.Changed = true;
            }
        }

        private void UmbenennenButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var layout = (lanneno.Data.Entities.GridLayout.GridLayout)this.LayoutsRadGridView.CurrentRow.DataBoundItem;

            using (var frm = new lanneno.UI.Forms.InputBox("Bitte geben Sie einen neuen Namen für Ihr Layout ein:", "", false, layout.Bezeichnung, -1, -1))
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var layoutName = frm.Response;
                    // A blank or whitespace name ends the rename silently without saving.
                    if (string.IsNullOrWhiteSpace(layoutName))
                    {
                        return;
                    }

                    // Checks the new name against this user's layouts for the same form and grid
                    // before the rename is written.
                    if (GridLayoutRepository.Current.UserLayoutExists(this.userID, this.formName, this.gridName, layoutName))
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Ein persönliches Layout mit diesem Namen existiert bereits.");
                        return;
                    }

                    layout.Bezeichnung = layoutName;
                    SqlAccessor.Update(layout);

                    this.ReadData();

                    this.Changed = true;
                }
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.ReadData();
        }

        private void ReadData()
        {
            this.userLayouts = GridLayoutRepository.Current.GetUserLayouts(this.formName, this.gridName, this.userID);
            this.LayoutsRadGridView.DataSource = this.userLayouts;
        }
    }
}
