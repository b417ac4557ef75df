/*
 * Adds two ascending sort descriptors to a LannenoRadGridView, first Hersteller and then
 * Bezeichnung, so the grid is ordered by Hersteller with ties ordered by Bezeichnung.
 */
using System.ComponentModel;
using Telerik.WinControls.Data;
using lanneno.UI.Forms.Controls.Grid;

namespace lanneno.LadeAS
{
    public class ProduktHelper
    {
        public void SortProdukteGrid(LannenoRadGridView lannenoRadGridView)
        {
            SortDescriptor sortDescriptor = new SortDescriptor();
            sortDescriptor.PropertyName = "Hersteller";
            sortDescriptor.Direction = ListSortDirection.Ascending;
            // Descriptors already in the collection are not cleared first, so a second call adds
            // the same pair again.
            lannenoRadGridView.SortDescriptors.Add(sortDescriptor);

            SortDescriptor sortDescriptor2 = new SortDescriptor();
            sortDescriptor2.PropertyName = "Bezeichnung";
            sortDescriptor2.Direction = ListSortDirection.Ascending;
            lannenoRadGridView.SortDescriptors.Add(sortDescriptor2);
        }

    }
}
