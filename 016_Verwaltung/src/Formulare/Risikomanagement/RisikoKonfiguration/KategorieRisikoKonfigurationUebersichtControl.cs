/*
 * Shows RisikoKategorie entries in the shared risk configuration overview, with
 * RisikoKategorieEditForm as the editor and RisikoKategorieClient as the data source.
 */
using System.Windows.Forms;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using Verwaltung.Clients.Risikomanagement;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public class KategorieRisikoKonfigurationUebersichtControl : RisikoKonfigurationUebersichtControl<RisikoKategorie, RisikoKategorieEditForm, RisikoKategorieClient>
    {

        public KategorieRisikoKonfigurationUebersichtControl() : base()
        {
            // Gives the grid inherited from the base class its own name.
            this.LannenoRadGridView.Name = "LannenoRadGridViewRisikosKategorien";
        }


    }
}
