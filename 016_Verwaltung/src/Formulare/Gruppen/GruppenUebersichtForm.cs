/*
 * Shows all user groups in a grid and lets the user add, edit, delete or reload them from the
 * menu. Every path that may change the data ends in GruppenLaden, which rebinds the grid from
 * UserGroupsClient and puts back the earlier selection. It is followed by ButtonsAktivieren, which
 * enables Ändern and Löschen only while a row is selected. Escape closes the form with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.Entities.User;
using lanneno.Manager;

using Verwaltung.Clients.Berechtigungen;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Gruppen;

public partial class GruppenUebersichtForm : Form
{
    readonly UserGroupsClient userGroupsClient;

    public GruppenUebersichtForm()
    {
        InitializeComponent();

        // Overrides the designer's MultiSelect = true so that edit and delete always work on one
        // row; GruppenLoeschen relies on this when it takes only the first entity.
        gruppenGridView.MultiSelect = false;

        userGroupsClient = new UserGroupsClient();
    }

    // -------------------------------------------------------------------------------------------

    private void GruppenUebersichtForm_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        GruppenLaden();
        ButtonsAktivieren();
    }

    private void GruppenUebersichtForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }

    private void NeuToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        // Passes null instead of a selected group.
        GruppeBearbeiten(null);
    }

    private void AendernToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        GruppeBearbeiten(gruppenGridView.GetSelectedEntityOfType<UserGroupsEntity>());
    }

    private void LoeschenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        GruppenLoeschen(gruppenGridView);
    }

    private void AktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        GruppenLaden();
    }

    private void GruppenGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        GruppeBearbeiten(gruppenGridView.GetSelectedEntityOfType<UserGroupsEntity>());
    }

    private void GruppenGridView_SelectionChanged(object sender, EventArgs e)
    {
        ButtonsAktivieren();
    }

    // -------------------------------------------------------------------------------------------

    private void GruppeBearbeiten(UserGroupsEntity userGroup)
    {
        using (var form = new GruppeEditForm(userGroup))
        {
            form.ShowDialog(this);

            // The grid is reloaded whatever the dialog returned, because its result is not
            // checked.
            Cursor.Current = Cursors.WaitCursor;
            GruppenLaden();
            ButtonsAktivieren();
        }
    }

    private void GruppenLaden()
    {
        long? id = null;

		// The selected ID is read before DataSource is replaced, because rebinding drops the
		// current selection.
		if (gruppenGridView.SelectedRows.Count > 0)
		{
			id = gruppenGridView.GetSelectedEntityOfType<UserGroupsEntity>().ID;
		}
		gruppenGridView.DataSource = userGroupsClient.AlleUserGroupsErmitteln();

        if (!id.HasValue)
        {
            return;
        }

        // Looks up the row by ID in the new data; SingleOrDefault expects IDs to be unique. If the
        // group has gone, the selection stays as the grid sets it.
        var row = gruppenGridView.Rows.OfType<Telerik.WinControls.UI.GridViewRowInfo>()
            .SingleOrDefault(row => ((UserGroupsEntity)row.DataBoundItem).ID == id.Value);
        if (row != null)
        {
            gruppenGridView.CurrentRow = row;
        }
    }

    private void ButtonsAktivieren()
    {
        var rowSelected = gruppenGridView.SelectedRows.Count > 0;
        aendernToolStripMenuItem.Enabled = rowSelected;
        loeschenToolStripMenuItem.Enabled = rowSelected;
    }

    private void GruppenLoeschen(lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridView)
    {
        (DialogResult result, var userGroups) = gridView.DeleteSelectedRows<UserGroupsEntity>(true);
        // Any result other than OK from the grid's delete call stops here and nothing is deleted.
        if (result != DialogResult.OK)
        {
            return;
        }

        UserGroupsEntity userGroup = userGroups.First();

        // Starts as Yes, so a group not in use is deleted with no second question. Only a group in
        // use gets the extra question, with No as the default button.
        var answer = DialogResult.Yes;
        if (userGroupsClient.UserGroupInVerwendung(userGroup.ID))
        {
            answer = MessageBoxLanneno.ShowQuestionMessage(Resources.Question_GroupLoeschen + " '" + userGroup.Beschreibung + "'?",
                MessageBoxDefaultButton.Button2);
        }
        if (answer == DialogResult.Yes)
        {
            userGroupsClient.UserGroupLoeschen(userGroup);
        }

        // Reloads even when nothing was deleted, so the grid and the menu items match the server
        // again.
        GruppenLaden();
        ButtonsAktivieren();
    }
}
