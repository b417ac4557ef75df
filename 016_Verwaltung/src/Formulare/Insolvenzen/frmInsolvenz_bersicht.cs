/*
 * Shows the insolvency records of one company, loaded from InsolvenzRepository by idFirma, in a
 * filterable grid, and lets the user add or edit them in a detail form or delete the selected
 * ones. The grid reloads after a delete, on refresh and when the detail form closes, and each
 * reload puts focus back on the row whose InsolvenzID had focus before. SelectionChanged then sets
 * which menu buttons are enabled, from the selection, whether a detail form is open and the user's
 * roles. The detail form is kept in frm so that it can be unhooked and disposed when this form
 * closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Lanneno.Api.Rest.Client;
using lanneno.Data.Entities.Insolvenz;
using lanneno.Data.Repositories.Insolvenz;
using LANNENO.UI.Winforms.UI.Forms;

namespace Verwaltung.Formulare.Insolvenzen;

public partial class frmInsolvenzÜbersicht : Form
{
    private readonly long idFirma;
    private frmFirma frmFirma;
    private readonly lanneno.Rollen.RollenManager rollenManager;
    /// <summary>
    /// Last detail form opened or found by OpenForm; it is never reset to null, so FrmRR_FormClosed
    /// acts on whichever form it last held.
    /// </summary>
    private frmRA_Insolvenz? frm;

    public frmInsolvenzÜbersicht(long idFirma, frmFirma frmFirma)
    {
        InitializeComponent();
        this.idFirma = idFirma;
        this.frmFirma = frmFirma;
        rollenManager = new lanneno.Rollen.RollenManager();
    }

    #region Event Methods

    private void FrmRR_FormClosed(object? sender, FormClosedEventArgs e)
    {
        // The handler is detached first, so that closing the detail form later does not reload the
        // grid of this form, which is already closed.
        if (frm != null)
        {
            frm.FormClosed -= Frm_FormClosed;
            if (!frm.IsDisposed)
                frm.Dispose();
        }
    }

    private void FrmInsolvenzÜbersicht_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        LoadGrid();
        SelectionChanged();
    }

    private void FrmInsolvenzÜbersicht_KeyDown(object? sender, KeyEventArgs e)
    {
        // The designer sets KeyPreview, so Escape reaches this handler even while the grid has
        // focus.
        if (e.KeyCode == Keys.Escape)
            DialogResult = DialogResult.Cancel;
    }

    private void ButtonNew_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        OpenForm();
    }

    private void ButtonEdit_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        var row = GetSelectedRow();
        OpenForm(row);
    }

    private void ButtonDelete_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        var result = DialogResult.None;
        int selectedItemsCount = telRAInsolvenz.SelectedRows.Count;
        // With several rows selected, the dialog is given the row count; otherwise a single yes/no
        // question is shown. A result of Yes or OK counts as confirmation.
        if (selectedItemsCount > 1)
        {
            using (frmMehrfachLöschenAbfrage frm = new(selectedItemsCount))
            {
                result = frm.ShowDialog(this);
            }
        }
        else
        {
            var row = GetSelectedRow();
            result = lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("RAInsolvenz.DloRARegAendLöschen.Text");
        }

        if (result == DialogResult.Yes || result == DialogResult.OK)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Every selected row is deleted by its InsolvenzID, so a delete confirmed through the
            // single question also removes each selected row.
            var toDelete = telRAInsolvenz.SelectedRows
                .AsEnumerable()
                .Select(row => (RAInsolvenz)row.DataBoundItem)
                .ToList();

            foreach (var raInsolvenz in toDelete)
            {
                InsolvenzRepository.Current.Delete(raInsolvenz.InsolvenzID);
            }

            LoadGrid();
            SelectionChanged();
        }
    }

    private void ButtonRefresh_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        LoadGrid();
    }

    private void GridView_CellDoubleClick(object? sender,
      Telerik.WinControls.UI.GridViewCellEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        var row = GetSelectedRow();
        OpenForm(row);
    }

    private void GridView_SelectionChanged(object? sender, EventArgs e)
    {
        SelectionChanged();
    }

    private void Frm_FormClosed(object? sender, EventArgs e)
    {
        // Runs when the detail form closes, so the grid shows its changes and the buttons become
        // enabled again.
        Cursor.Current = Cursors.WaitCursor;
        LoadGrid();
        SelectionChanged();
    }

    #endregion Event Methods

    #region Open Form

    private void OpenForm(RAInsolvenz? activeRow = null)
    {
        // Only one detail form can be open at a time. If one is already open, it is brought to the
        // front and activeRow is ignored. Otherwise a new form is built for activeRow, where null
        // means a new record, and given the same MDI parent.
        frm = (frmRA_Insolvenz)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmRA_Insolvenz));
        if (frm == null || frm.IsDisposed)
        {
            frm = new frmRA_Insolvenz(activeRow, idFirma);
            frm.InitForm(idFirma.ToString(), ref frmFirma);
            frm.MdiParent = MdiParent;
            frm.FormClosed += Frm_FormClosed;
            frm.Show();
        }
        else
        {
            frm.Select();
        }
        SelectionChanged();
    }

    #endregion Open Form

    #region Get

    private RAInsolvenz? GetSelectedRow()
    {
        // Reads CurrentRow rather than SelectedRows, so with several rows selected the row that
        // has focus is the one used.
        if (telRAInsolvenz.CurrentRow?.DataBoundItem == null)
        {
            return null;
        }
        return (RAInsolvenz?)telRAInsolvenz.CurrentRow.DataBoundItem;
    }

    #endregion Get

    #region Private Methods

    private void LoadGrid()
    {
        // For example, if the row with InsolvenzID 42 had focus and is still returned after the
        // reload, it gets focus again; if it is gone, the grid's default row keeps focus.
        long? curID = null;
        if (telRAInsolvenz.SelectedRows.Count > 0)
            curID = GetSelectedRow()!.InsolvenzID;

        telRAInsolvenz.DataSource = InsolvenzRepository.Current.Get(idFirma);

        if (curID.HasValue)
        {
            var currentRow = telRAInsolvenz.Rows.OfType<Telerik.WinControls.UI.GridViewRowInfo>().SingleOrDefault(row => ((RAInsolvenz)row.DataBoundItem).InsolvenzID == curID.Value);
            if (currentRow is not null)
                telRAInsolvenz.CurrentRow = currentRow;
        }
    }

    private void SelectionChanged()
    {
        // New needs the member role and no open detail form. Edit also needs a selected row.
        // Delete needs a selected row, no open detail form and the admin role in place of the
        // member role.
        bool rowSelected = telRAInsolvenz.SelectedRows.Count > 0;
        bool formOpen = LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmRA_Insolvenz)) != null;
        bool rolleInsolvenzBearbeitungMitglied = rollenManager.HatRolle(lanneno.Rollen.Rolle.EOPVERW_Insolvenzbearbeitung_Mitglied, false);

        buttonNew.Enabled = !formOpen && rolleInsolvenzBearbeitungMitglied ;
        buttonEdit.Enabled = rowSelected && !formOpen && rolleInsolvenzBearbeitungMitglied ;
        buttonDelete.Enabled = rowSelected && !formOpen && rollenManager.HatRolle(lanneno.Rollen.Rolle.EOPVERW_Insolvenzbearbeitung_Admin, false);
    }

    #endregion Private Methods
}
