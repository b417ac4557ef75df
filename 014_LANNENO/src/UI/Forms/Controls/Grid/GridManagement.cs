using System.Collections.Generic;
using System.Linq;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.Grid;

/// <summary>
/// Moving entries between two grids bound to lists of the same entity type (the "&gt;" / "&lt;" buttons of the
/// assignment forms).
/// </summary>
public static class GridManagement
{
    /// <summary>
    /// Moves the selected rows of <paramref name="entfernenAus"/> into <paramref name="hinzufuegenZu"/>: the grid that
    /// gains rows comes first, the grid that loses them second. Both grids are bound again to the changed lists.
    /// </summary>
    public static void HinzufuegenEntfernenGrid<T>(RadGridView hinzufuegenZu, RadGridView entfernenAus)
    {
        var ausgewaehlt = entfernenAus.SelectedRows.Select(row => row.DataBoundItem).OfType<T>().ToList();
        if (ausgewaehlt.Count == 0)
            return;

        var zielListe = (hinzufuegenZu.DataSource as IEnumerable<T>)?.ToList() ?? new List<T>();
        var quellListe = (entfernenAus.DataSource as IEnumerable<T>)?.ToList() ?? new List<T>();

        foreach (var eintrag in ausgewaehlt)
        {
            quellListe.Remove(eintrag);
            zielListe.Add(eintrag);
        }

        entfernenAus.DataSource = quellListe;
        hinzufuegenZu.DataSource = zielListe;
    }
}
