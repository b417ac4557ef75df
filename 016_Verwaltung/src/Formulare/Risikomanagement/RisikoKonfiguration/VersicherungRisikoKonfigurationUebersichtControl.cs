using ErrorOr;
using lanneno.Data.Entities.Risikomanagement;
using Mapster;
using Verwaltung.Clients.Risikomanagement;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    /// <summary>
    /// Overview of the insurance risk settings, built from the shared grid, edit dialog and client.
    /// </summary>
    public class VersicherungRisikoKonfigurationUebersichtControl
        : RisikoKonfigurationUebersichtControl<RisikoVersicherung, RisikoVersicherungEditForm, RisikoVersicherungClient>
    {
        public VersicherungRisikoKonfigurationUebersichtControl()
        {
            // Saved grid layouts are keyed by this name, so renaming the class orphans them; here
            // it yields "VersicherungRisikoKonfigurationUebersichtControl_LannenoRadGridView".
            LannenoRadGridView.Name = $"{GetType().Name}_LannenoRadGridView"; // Benoetigt fuer Gridview-Settings
        }
    }
}
