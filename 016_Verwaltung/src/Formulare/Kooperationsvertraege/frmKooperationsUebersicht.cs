/*
 * Lists the cooperation contracts in a grid and lets the user create, open, delete or reload them
 * through the menu, a double click or Escape to close. Each change reloads the list through
 * SetDataSource, which keeps the current row by its ID, and then updates the menu entries for the
 * selection. A role check at load decides whether entries can be created and deleted, and every
 * row is coloured by its contract end date while the grid draws it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Repositories.Kooperationen;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Kunde;
using lanneno.Data.Entities.Kooperationen;
using System.Collections.Generic;
using System.Drawing;
using lanneno.Manager;
using lanneno.Rollen;

namespace Verwaltung.Formulare.Kooperationsvertraege
{
    public partial class frmKooperationsUebersicht : Form
    {
        #region Felder

        /// <summary>
        /// Background for rows whose contract end date is now or already past.
        /// </summary>
        private readonly Color _lightRed = Color.LightCoral;
        /// <summary>
        /// Background for rows whose contract end date is still ahead.
        /// </summary>
        private readonly Color _lightYellow = Color.FromArgb(253, 196, 81);
        private readonly RollenManager _rolleManager;

        private readonly KundeTelefonNrClient _telNrClient;

        #endregion Felder

        #region Konstruktoren

        public frmKooperationsUebersicht()
        {
            InitializeComponent();
            _rolleManager = new RollenManager();
            _telNrClient = new KundeTelefonNrClient();
        }

        #endregion Konstruktoren

        #region Methoden

        /// <summary>
        /// Applies the role limits before loading and then sets the menu entries, so that entries
        /// for the selection see the bound rows.
        /// </summary>
        private void frmKooperationsUebersicht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Berechtigungen();
            SetDataSource();
            EnableDisableToolStripMenuItems();
        }

        private void frmKooperationsUebersicht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void menNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ShowKooperationsvertragForm(null);
        }

        private void menBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            BearbeitenClick();
        }

        /// <summary>
        /// Without a current row nothing opens; otherwise the selected contract is opened for
        /// editing or, without the edit role, for viewing.
        /// </summary>
        private void BearbeitenClick()
        {
            Sonderkondition selected = GetGridSelecedKondition();
            if (selected == null) return;
            ShowKooperationsvertragForm(selected);
        }

        private void menLoeschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Sonderkondition selected = (Sonderkondition) grdKooperationen.CurrentRow?.DataBoundItem;

            if (selected == null) return;

            // Only a Yes answer deletes; any other answer leaves the list unchanged.
            if (MessageBoxLanneno.ShowQuestionMessage(selected.Vertragsname + @" löschen?") != DialogResult.Yes) return;

            Cursor.Current = Cursors.WaitCursor;

            SonderkonditionenRepository.Current.Delete(selected.SonderkonditionID);

            // The list is read again after deleting, so the deleted contract leaves the grid and
            // the menu entries follow the new selection.
            SetDataSource();
            EnableDisableToolStripMenuItems();
        }

        private void menRefresh_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetDataSource();
        }

        private void grdKooperationen_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            BearbeitenClick();
        }

        private void grdKooperationen_SelectionChanged(object sender, EventArgs e)
        {
            EnableDisableToolStripMenuItems();
        }

        /// <summary>
        /// Row elements are reused while the grid scrolls, so every branch must set or reset the
        /// colours. For example, an end date of yesterday gives red, one next month gives yellow,
        /// and no end date clears the colours.
        /// </summary>
        private void grdKooperationen_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Sonderkondition sonderkondition = (Sonderkondition)e.RowElement.RowInfo.DataBoundItem;
            if (sonderkondition.Vertragsende != null && sonderkondition.Vertragsende <= DateTime.Now)
            {
                FormatGridRow(e, _lightRed);
            }
            else if (sonderkondition.Vertragsende != null && sonderkondition.Vertragsende > DateTime.Now)
            {
                FormatGridRow(e, _lightYellow);
            }
            else
            {
                ClearGridFormat(e);
            }
        }

        /// <summary>
        /// A null contract opens the dialog for a new entry. However the dialog closes, the list is
        /// read again afterwards; the using block disposes of the dialog.
        /// </summary>
        private void ShowKooperationsvertragForm(Sonderkondition sonderkondition)
        {
            using (frmKooperationsEdit formKooperationsEdit = new frmKooperationsEdit(sonderkondition))
            {
                formKooperationsEdit.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                SetDataSource();
                EnableDisableToolStripMenuItems();
            }
        }

        private Sonderkondition GetGridSelecedKondition()
        {
            return (Sonderkondition) grdKooperationen.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        /// Rebinding replaces all rows, so the current contract's ID is kept first and used to find
        /// its row again afterwards.
        /// </summary>
        private void SetDataSource()
        {
            long? id = null;
            if (grdKooperationen.SelectedRows.Count > 0)
            {
                id = GetGridSelecedKondition()?.SonderkonditionID;
            }

            // The repository is given the negation of the role check, so users with the role and
            // users without it get a different argument.
            List<Sonderkondition> lstKonditions =
                SonderkonditionenRepository.Current.Get(!_rolleManager.HatRolle(Rolle.AlleAktivenKooperationenAnzeigen));
            // Builds each contract's display phone number from the contact person's area code and
            // number before binding.
            lstKonditions.ForEach(x =>
                x.Telefonnummer = _telNrClient.GetFullNumber(x.TelNrAnsprechpartnerVorwahl, x.TelNrAnsprechpartner));
            grdKooperationen.DataSource = lstKonditions;

            // If the remembered contract is gone, for example after a delete, no row matches and
            // this code sets no current row.
            if (id != null)
            {
                GridViewRowInfo row =
                    grdKooperationen.Rows.SingleOrDefault(aRow =>
                        ((Sonderkondition)aRow.DataBoundItem).SonderkonditionID == id.Value);
                if (row != null)
                {
                    grdKooperationen.CurrentRow = row;
                }
            }
        }

        private void EnableDisableToolStripMenuItems()
        {
            bool selected = grdKooperationen.SelectedRows.Count > 0;
            menBearbeiten.Enabled = selected;
            // Deleting needs both a selected row and the edit role; opening needs only a
            // selection.
            menLoeschen.Enabled = _rolleManager.HatRolle(Rolle.ToolsVertriebKooperationsvertraegeBearbeiten) && selected;
        }

        /// <summary>
        /// With the edit role the designer's menu state stays as it is. Without it, creating and
        /// deleting are turned off and the edit entry is renamed, because the edit form then only
        /// shows the contract.
        /// </summary>
        private void Berechtigungen()
        {
            if (_rolleManager.HatRolle(Rolle.ToolsVertriebKooperationsvertraegeBearbeiten))
            {
                return;
            }

            menNeu.Enabled = false;
            menLoeschen.Enabled = false;
            menBearbeiten.Text = @"Anzeigen";
        }

        private void FormatGridRow(RowFormattingEventArgs e, Color color)
        {
            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            e.RowElement.BackColor = color;
        }

        /// <summary>
        /// Resets only the local values that FormatGridRow set, so the row falls back to the grid's
        /// theme.
        /// </summary>
        private void ClearGridFormat(RowFormattingEventArgs e)
        {
            e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
        }

        #endregion Methoden
    }
}
