/*
 * Shows the release notes of one software in a grid and lets the user create, edit, delete,
 * refresh and publish them, and edit a note's release. The constructor stores the user id and the
 * starting software, and Form_Load fills the software dropdown, loads the grid, sets button
 * states, builds the context menu and applies role checks. Actions that can change data reload the
 * grid through ReadData, using the software from GetSelectedSoftware, which falls back to the
 * constructor value when the dropdown has no selected value. Release editing is offered only when
 * the current row's note has a release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.ReleaseHandler;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using lanneno.Data.Entities.ReleaseNotes;
using lanneno.Data.Repositories.ReleaseNotes;
using Telerik.WinControls.Enumerations;

namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    public partial class ReleaseNotesUebersichtForm : Form
    {
        /// <summary>
        /// Built in AddContextMenu and handed to the grid only for data cells whose row has a
        /// release.
        /// </summary>
        private RadContextMenu contextMenu;

        private readonly long userId;

        /// <summary>
        /// Software shown at start, and the fallback when the dropdown has no selected value.
        /// </summary>
        private readonly ReleaseSoftware softwareLoad;
        private readonly RollenManager rollenManager;

        public ReleaseNotesUebersichtForm(long userId, ReleaseSoftware softwareLoad)
        {
            InitializeComponent();
            this.userId = userId;
            this.softwareLoad = softwareLoad;
            this.rollenManager = new RollenManager();
        }

        /// <summary>
        /// Berechtigungen runs last, so the menu strip it may disable has already been populated
        /// and its buttons already set.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            
            SetDropDownDataSource();
            ReadData(softwareLoad);
            SetButtonActivation();

            AddContextMenu();
            Berechtigungen();
        }

        /// <summary>
        /// Works for keys pressed anywhere on the form because the designer sets KeyPreview.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void NeuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Edit(null);
        }

        #region Radgridview
        private void radGridView1_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The exact type comparison means only plain data cells get the release menu; other
            // elements keep the grid's default menu. Each opening queries the repository.
            if (e.ContextMenuProvider.GetType() == typeof(GridDataCellElement) && CurrentRowIsReleased())
            {
                e.ContextMenu = this.contextMenu.DropDown;
            }
        }

        private void Grid_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Runs a repository lookup on every current-row change.
            this.releaseBearbeitenToolStripMenuItem.Visible = CurrentRowIsReleased();
        }
        #endregion

        private void BearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Edit(GetSelectedRow());
        }

        private void LöschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult result;

            // More than one selected row uses the bulk confirmation dialog; otherwise the single
            // question names the current row's title. Both Yes and OK are accepted, so a
            // confirmation from either dialog proceeds.
            int count = Grid.SelectedRows.Count;
            if (count > 1)
            {
                using (var frm = new frmMehrfachLöschenAbfrage(count))
                {
                    result = frm.ShowDialog(this);
                }
            }
            else
            {
                var selectedObj = GetSelectedRow();
                result = MessageBoxLanneno.ShowQuestionMessage("'" + selectedObj.Titel + "' löschen?");
            }

            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Every selected row's view is collected before any delete, then each is deleted
                // by its ID.
                var selectedIds = Grid.SelectedRows.AsEnumerable()
                    .Select(row => (ReleaseNoteView)row.DataBoundItem)
                    .ToList();

                foreach (var item in selectedIds)
                {
                    ReleaseNotesRepository.Delete(item.IDReleaseNote);
                }

                // Rows have vanished, so the grid is reloaded and the Edit/Delete states are
                // recomputed.
                ReadData(GetSelectedSoftware());
                SetButtonActivation();
            }
        }

        /// <summary>
        /// Also wired to the dropdown's SelectedIndexChanged, so switching software reloads the
        /// grid for the new choice.
        /// </summary>
        private void Aktualisieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReadData(GetSelectedSoftware());
        }

        private void Grid_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Edit(GetSelectedRow());
        }

        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonActivation();
        }

        /// <summary>
        /// Publishes for the software chosen in the dropdown; the grid is reloaded only when the
        /// dialog returns OK.
        /// </summary>
        private void ReleaseVeröffentlichenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var form = new ReleaseNotesVeroeffentlichungForm(GetSelectedSoftware(), userId))
            {
                var result = form.ShowDialog();

                Cursor.Current = Cursors.WaitCursor;
                if (result == DialogResult.OK)
                {
                    ReadData(GetSelectedSoftware());
                }
            }
        }

        private void ReleaseBearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The current row's IdReleaseNote is looked up within the selected software; if no
            // release is found, nothing opens.
            var selectedRowReleaseNoteId = Grid.GetCurrentRowField<int>("IdReleaseNote");
            var selectedRelease = ReleaseRepository.Current.GetReleaseForReleaseNoteID(selectedRowReleaseNoteId, GetSelectedSoftware());

            if(selectedRelease != null)
            {
                using (var form = new ReleaseNotesVeroeffentlichungForm(selectedRelease, userId))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        ReadData(GetSelectedSoftware());
                    }
                }
            }
        }

        #region Helpers
        /// <summary>
        /// The grid is reloaded after the dialog closes whatever its result, so a cancelled edit
        /// also refreshes.
        /// </summary>
        private void Edit(ReleaseNoteView row)
        {
            using (ReleaseNotesEditForm frm = new ReleaseNotesEditForm(row, userId, GetSelectedSoftware()))
            {
                frm.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;

                ReadData(GetSelectedSoftware());
                SetButtonActivation();
            }
        }

        /// <summary>
        /// For example, a selected value of 2 is converted with ToInt and cast to the
        /// ReleaseSoftware member whose value is 2.
        /// </summary>
        private ReleaseSoftware GetSelectedSoftware()
        {
            if (this.SoftwareToolStripComboBox.ComboBox.SelectedValue == null)
                return this.softwareLoad;

            return (ReleaseSoftware)this.SoftwareToolStripComboBox.ComboBox.SelectedValue.ToInt();
        }

        private ReleaseNoteView GetSelectedRow()
        {
            // Yields null when the grid has no current row.
            return (ReleaseNoteView)Grid.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        /// The current row's ID is remembered before rebinding and made current again afterwards,
        /// so a refresh keeps the user's place. If that note is gone, the grid's default current
        /// row stays. IDs must be unique in the list, because SingleOrDefault throws if two rows
        /// match.
        /// </summary>
        private void ReadData(ReleaseSoftware software)
        {
            long? selectedID = null;
            if (Grid.SelectedRows.Count > 0)
                selectedID = GetSelectedRow().IDReleaseNote;

            Grid.DataSource = ReleaseNotesRepository.Get(software);

            if (selectedID != null)
            {
                // get selected row via databound object
                var selectedRow = Grid.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((ReleaseNoteView)row.DataBoundItem).IDReleaseNote == selectedID.Value);
                if (selectedRow != null)
                    Grid.CurrentRow = selectedRow;
            }
        }

        private void SetButtonActivation()
        {
            // Edit and Delete need at least one selected row.
            var anyRowSelected = Grid.SelectedRows.Count > 0;

            BearbeitenToolStripMenuItem.Enabled = anyRowSelected;
            LöschenToolStripMenuItem.Enabled = anyRowSelected;
        }

        private void Berechtigungen()
        {
            // Without the edit role, the whole strip is disabled, including the dropdown and
            // refresh, and double-click editing is unhooked. The publish item's visibility follows
            // a separate role.
            if (!this.rollenManager.HatRolle(Rolle.VerwaltungReleaseNotesBearbeiten, false))
            {
                this.MenuStrip.Enabled = false;
                this.Grid.CellDoubleClick -= Grid_CellDoubleClick;
            }

            this.ReleaseVeröffentlichenToolStripMenuItem.Visible = this.rollenManager.HatRolle(Rolle.ReleaseNotesVeroeffentlichen, false);
        }

        private void SetDropDownDataSource()
        {
            // The table is built from the ReleaseSoftware members minus Unknonwn, with Description
            // shown and ID as value. Setting SelectedValue to the int of softwareLoad selects the
            // matching row.
            SoftwareToolStripComboBox.ComboBox.DataSource = ReleaseSoftware.Unknonwn.ToDataTableExcept(new List<string>() { ReleaseSoftware.Unknonwn.ToString() });
            SoftwareToolStripComboBox.ComboBox.DisplayMember = "Description";
            SoftwareToolStripComboBox.ComboBox.ValueMember = "ID";
            SoftwareToolStripComboBox.ComboBox.SelectedValue = (int)softwareLoad;
        }

        private void AddContextMenu()
        {
            // Its single item shares the click handler of the strip's release item.
            this.contextMenu = new RadContextMenu();

            RadMenuItem releaseBearbeitenItem = new RadMenuItem("Release bearbeiten");
            releaseBearbeitenItem.Click += ReleaseBearbeitenToolStripMenuItem_Click;
            this.contextMenu.Items.Add(releaseBearbeitenItem);
        }

        private bool CurrentRowIsReleased()
        {
            // A note counts as released when a release exists for it in the selected software.
            var currentRowReleaseNoteId = Grid.GetCurrentRowField<int>("IdReleaseNote");
            var currentReleaseNote = ReleaseRepository.Current.GetReleaseForReleaseNoteID(currentRowReleaseNoteId, GetSelectedSoftware());
            return currentReleaseNote != null;
        }
        #endregion
    }
}
