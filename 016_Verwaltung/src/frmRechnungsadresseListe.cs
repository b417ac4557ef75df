/*
 * Shows a modal picker dialog listing the invoice addresses of one firm ID so the user can choose
 * one. On load, the list is fetched through RechnungsadresseClient and bound to the grid, and the
 * select button is enabled only if rows exist. Double-clicking a data row or pressing the select
 * button sets DialogResult to OK. The caller then reads the chosen entity through
 * GetSelectedEntity.
 */
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Adresse;

namespace Verwaltung
{
    public partial class frmRechnungsadresseListe : Form
    {
        private readonly long _firmaID;

        public frmRechnungsadresseListe(long firmaID)
        {
            InitializeComponent();
            _firmaID = firmaID;

            // Overrides the designer's MultiSelect = true so that only one address can be chosen.
            grdView.MultiSelect = false;
        }

        private void grdView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Double clicks on header, filter or other non-data rows are ignored, so OK is only
            // set when a real address row is clicked.
            if (!(e.Row is Telerik.WinControls.UI.GridViewDataRowInfo))
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.OK;
        }

        private void frmRechnungsadresseListe_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FillData();
            SetButtons();
        }

        private void FillData()
        {
            // Keeps the ID of the selected entity before rebinding so that same address can be
            // made current again afterwards; on first load nothing is selected, so no row is
            // restored.
            long? selectedOID = null;
            if (grdView.SelectedRows.Count > 0)
            {
                selectedOID = grdView.GetSelectedEntityOfType<lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse>().ID;
            }
            RechnungsadresseClient rechnungsadresseClient = new RechnungsadresseClient();
            grdView.DataSource = rechnungsadresseClient.GetRechnungsadressen(_firmaID);

            if (selectedOID is not null)
            {
                IEnumerable<Telerik.WinControls.UI.GridViewRowInfo> query = from item in grdView.Rows.OfType<Telerik.WinControls.UI.GridViewRowInfo>()
                                                                           where ((lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse)item.DataBoundItem).ID == selectedOID.Value
                                                                           select item;
                var row = query.SingleOrDefault();
                if (row != null)
                {
                    grdView.CurrentRow = row;
                }
            }
        }

        private void SetButtons()
        {
            // An empty address list leaves only Abbrechen usable.
            btnAuswaehlen.Enabled = grdView.Rows.Count > 0;
        }

        public lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse GetSelectedEntity()
        {
            return grdView.GetSelectedEntityOfType<lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse>();
        }
    }
}
