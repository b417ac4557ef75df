/*
 * Lets the user pick a new start layout from their own saved layouts for one form and grid,
 * leaving out the layout being deleted. On load, the layouts are read from the repository,
 * filtered and bound to the grid. Confirming stores the current row's layout in NeuesStartLayout
 * and sets DialogResult to OK, so callers should read that property only after an OK result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.Entities.GridLayout;
using lanneno.Data.Repositories.GridLayout;

using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Grid.Layout
{
    public partial class frmInitialesLayoutWaehlen : Form
    {
        private readonly string formName;
        private readonly string gridName;
        private readonly long userID;
        /// <summary>
        /// Layout left out of the choices, because it is the one about to be deleted.
        /// </summary>
        private readonly int zuLöschendeGridLayoutID;


        public frmInitialesLayoutWaehlen(string formName, string gridName, long userID, int zuLöschendeGridLayoutID)
        {
            this.InitializeComponent();

            this.formName = formName;
            this.gridName = gridName;
            this.userID = userID;
            this.zuLöschendeGridLayoutID = zuLöschendeGridLayoutID;
        }


        public GridLayout NeuesStartLayout { get; set; }


        private void LayoutsRadGridView_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            // Disables Übernehmen while no data-bound row is current.
            this.ÜbernehmenButton.Enabled = this.LayoutsRadGridView.CurrentRow?.DataBoundItem != null;
        }

        private void ÜbernehmenButton_Click(object sender, EventArgs e)
        {
            // With no selected layout, nothing is stored and the dialog stays open.
            if (this.LayoutsRadGridView.CurrentRow?.DataBoundItem == null)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            this.NeuesStartLayout = (GridLayout)this.LayoutsRadGridView.CurrentRow.DataBoundItem;
            this.DialogResult = DialogResult.OK;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.ReadData();
        }


        private void ReadData()
        {
            // Example: if the user has layouts 3, 7 and 9 and 7 is being deleted, the grid offers
            // 3 and 9.
            List<GridLayout> layouts = GridLayoutRepository.Current.GetUserLayouts(this.formName, this.gridName, this.userID)
                                                           .Where(l => l.GridLayoutID != this.zuLöschendeGridLayoutID)
                                                           .ToList();

            this.LayoutsRadGridView.DataSource = layouts;
        }
    }
}
