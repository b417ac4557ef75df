/*
 * Specializes the generic overview for RisikoPreis entries, using RisikoPreisEditForm to edit and
 * RisikoPreisClient to load; the constructor only renames the grid.
 */
using lanneno.Data.Entities.Risikomanagement;
using Verwaltung.Clients.Risikomanagement;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public class PreisRisikoKonfigurationUebersichtControl : RisikoKonfigurationUebersichtControl<RisikoPreis, RisikoPreisEditForm, RisikoPreisClient>
    {
        public PreisRisikoKonfigurationUebersichtControl() : base()
        {
            this.LannenoRadGridView.Name = "LannenoRadGridViewRisikosPreise";
        }
    }
}
