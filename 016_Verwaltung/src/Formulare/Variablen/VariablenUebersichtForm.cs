/*
 * Lists every Variable in a grid and lets the user add, edit, delete and reload them. On load the
 * grid is filled first, then the delete item's icon and tooltip are set from the Administrator
 * role, and then Edit and Delete are enabled according to the selection; each selection change
 * re-evaluates them. New, Edit and double-click all go through OpenAusgabenDetailForm, which shows
 * a modal edit dialog and then reloads the grid. Deleting needs the Administrator role, a true
 * result from the context menu's SaveSkriptBeforeDelete, and a confirmation. The context menu is
 * re-initialised with the selected variables each time it opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Repositories.Variablen;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu;
using Telerik.WinControls.UI;
using Verwaltung.Properties;
#pragma warning disable CS0649

namespace Verwaltung.Formulare.Variablen
{
    public partial class VariablenUebersichtForm : Form
    {
        /// <summary>
        /// HatRolle is called again at load, on every selection change and on each delete, instead
        /// of caching the answer once.
        /// </summary>
        private readonly RollenManager RollenManager = new();

        public VariablenUebersichtForm()
        {
            InitializeComponent();
        }

        private void VariablenUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The grid is bound before the buttons are set, so ButtonsWithSelectedRows sees the
            // selection that exists after binding.
            LoadGrid();
            SetTooltipUndButtonsForUserRights();
            ButtonsWithSelectedRows();
        }

        private void VariablenUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #region Buttons

        private void neuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Passes null where Edit and double-click pass the selected Variable.
            OpenAusgabenDetailForm(null);
        }

        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenAusgabenDetailForm(radGridGrid.GetSelectedEntityOfType<Variable>());
        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The role is checked here as well as through the item's Enabled state;
            // non-administrators return silently without any message.
            if (!RollenManager.HatRolle(Rolle.Administrator))
            {
                return;
            }

            // All selected variables go to the context menu first; if it returns false, nothing is
            // asked and nothing is deleted.
            if (!systemvariableSqlScriptRadContextMenu.SaveSkriptBeforeDelete(
                    radGridGrid.GetSelectedEntitiesOfType<Variable>()))
            {
                return;
            }

            DialogResult dialogResult;
            var records = radGridGrid.SelectedRows.Count;

            // With more than one row selected, a multi-delete dialog shows the count; with exactly
            // one, a question names that variable.
            if (records > 1)
            {
                using var yesNoDialog = new LANNENO.UI.Winforms.UI.Forms.frmMehrfachLöschenAbfrage(
                    records);
                dialogResult = yesNoDialog.ShowDialog(this);
            }
            else
            {
                var variable = (Variable)radGridGrid
                    .SelectedRows[0].DataBoundItem;
                dialogResult = MessageBoxLanneno.ShowQuestionMessage(Resources
                    .VariablenUebersichtForm_Die_gewaehlte_Variable_ +
                               variable.Name + Resources
                                   .VariablenUebersichtForm__wirklich_loeschen_);
            }

            // Either OK or Yes counts as consent, so both dialog styles lead to the same path.
            if (dialogResult is DialogResult.OK or DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;

                // ToList captures the selected variables before any Delete runs, and the grid is
                // reloaded once after all deletes.
                foreach (var variable in radGridGrid.SelectedRows
                             .AsEnumerable().Select(row => (Variable)row
                                 .DataBoundItem).ToList())
                {
                    VariableRepository.Current.Delete(variable.VariableID);
                }

                LoadGrid();
            }

            // Runs whether or not anything was deleted, so the buttons match the selection after a
            // reload or a cancel.
            ButtonsWithSelectedRows();
        }

        private void mitAktuellenDatenAktualisierenToolStripMenuItem_Click(
            object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            LoadGrid();
        }

        #endregion

        #region radGridGrid

        /// <summary>
        ///     Per Doppelklick beim DataGrid wird der Dialog "Variable editieren"
        ///     geöffnet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radGridGrid_CellDoubleClick(object sender,
            GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenAusgabenDetailForm(radGridGrid.GetSelectedEntityOfType<Variable>());
        }

        private void radGridGrid_SelectionChanged(object sender, EventArgs e)
        {
            ButtonsWithSelectedRows();
        }

        #endregion

        #region EventHanler for the SqlScriptRadContextMenus

        #region ContextMenus

        private void systemvariableSqlScriptRadContextMenu_DropDownOpened(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            systemvariableSqlScriptRadContextMenu.Init(radGridGrid.GetSelectedEntitiesOfType<Variable>());
        }

        #endregion

        #endregion

        #region private methods

        private void OpenAusgabenDetailForm(Variable variable)
        {
            // The using disposes the dialog after ShowDialog returns; the grid is reloaded
            // regardless of how the dialog closed.
            using var form = new VariablenEditForm(variable);
            form.ShowDialog(this);

            Cursor.Current = Cursors.WaitCursor;
            LoadGrid();
            ButtonsWithSelectedRows();
        }

        /// <summary>
        ///     Nach einer Datenbankänderung werden die Grids neu geladen
        /// </summary>
        private void LoadGrid()
        {
            // Keeps the selected variable's ID across the rebind. For example, if ID 42 was
            // selected, the row whose VariableID is 42 is made current again. If that row no
            // longer exists, CurrentRow is left as the grid set it. SingleOrDefault throws if two
            // rows share an ID.
            long? current = null;
            if (radGridGrid.SelectedRows.Count > 0)
            {
                current =
                    radGridGrid.GetSelectedEntityOfType<Variable>()
                        .VariableID;
            }

            radGridGrid.DataSource = VariableRepository.Current.Get();

            if (current.HasValue)
            {
                var newCurrent = radGridGrid.Rows.OfType<GridViewRowInfo>()
                    .SingleOrDefault(row => ((Variable)row.DataBoundItem)
                        .VariableID == current.Value);
                if (newCurrent is not null)
                {
                    radGridGrid.CurrentRow = newCurrent;
                }
            }
        }

        private void ButtonsWithSelectedRows()
        {
            var selected = radGridGrid.SelectedRows.Count > 0;

            bearbeitenToolStripMenuItem.Enabled = selected;

            // Delete needs both a selection and the Administrator role; Edit only needs a
            // selection.
            löschenToolStripMenuItem.Enabled = selected &&
                                               RollenManager.HatRolle(
                                                   Rolle.Administrator);
        }

        private void SetTooltipUndButtonsForUserRights()
        {
            // Administrators get the normal delete icon and no tooltip; others get an info icon
            // and a tooltip that explains the restriction.
            if (RollenManager.HatRolle(Rolle.Administrator))
            {
                löschenToolStripMenuItem.ToolTipText = "";
                löschenToolStripMenuItem.Image = Resources.icon_delete;
            }
            else
            {
                löschenToolStripMenuItem.ToolTipText = Resources
                    .VariablenUebersichtForm_Administratoren_koennen_Variablen_loeschen_;
                löschenToolStripMenuItem.Image =
                    Resources.info_circle_duotone_16;
            }
        }

        #endregion
    }
}
