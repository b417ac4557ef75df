/*
 * Binds pairs of grids that show which elements are still available and which are already assigned
 * for a set of integer owner IDs. FillPage works with any repository that implements
 * ISupportsAssignmentRepository. The table and column variants use fixed repositories, and a
 * column name picks which assignment is read.
 */
using lanneno.Data.Repositories.Berechtigungen.Interfaces;
using lanneno.Data.Repositories.Rights;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Berechtigungen
{
    public class ZuweisungOberflaecheWorkflow
    {
        /// <summary>
        /// TEntity is inferred from the repository argument. Both grids are filled from the same
        /// ids, so together they split the elements for those owners.
        /// </summary>
        public static void FillPage<TEntity>(RadGridView verfuegbar, RadGridView zugeordnet, List<int> ids, ISupportsAssignmentRepository<TEntity> repository)
        {
            verfuegbar.DataSource = repository.GetUnassignedElements(ids);
            zugeordnet.DataSource = repository.GetAssignedElements(ids);
        }

        /// <summary>
        /// zuweisungSpaltenname is passed to both queries, so the two grids show the same kind of
        /// assignment.
        /// </summary>
        public static void FillTabellePage(RadGridView verfuegbar, RadGridView zugeordnet, string zuweisungSpaltenname, List<int> ids)
        {
            verfuegbar.DataSource = DataGridZuweisungRightsRepository.Current.GetVerfügbareGrids(ids, zuweisungSpaltenname);
            zugeordnet.DataSource = DataGridZuweisungRightsRepository.Current.GetZugeordneteGrids(ids, zuweisungSpaltenname);
        }

        public static void FillSpaltePage(RadGridView verfuegbar, RadGridView zugeordnet, string zuweisungSpaltenname, List<int> ids)
        {
            verfuegbar.DataSource = GridColumnZuweisungRightsRepository.Current.GetVerfügbareColumns(ids, zuweisungSpaltenname);
            zugeordnet.DataSource = GridColumnZuweisungRightsRepository.Current.GetZugeordneteColumns(ids, zuweisungSpaltenname);
        }
    }
}
