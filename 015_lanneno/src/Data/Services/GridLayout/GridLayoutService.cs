/*
 * Thin service over the grid layout repository: deletion is passed straight through after a null
 * check, and the lookup of a form's grid layouts is narrowed to the standard ones, meaning layouts
 * that carry no UserID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Extensions;
using lanneno.Data.Entities.GridLayout;
using lanneno.Data.Repositories.GridLayout;

namespace lanneno.Data.Services.GridLayout
{
    public class GridLayoutService
    {
        private readonly GridLayoutRepository gridLayoutRepository;

        public GridLayoutService(GridLayoutRepository gridLayoutRepository)
        {
            this.gridLayoutRepository = gridLayoutRepository ?? throw new ArgumentNullException(nameof(gridLayoutRepository));
        }

        public void Delete(List<Data.Entities.GridLayout.GridLayout> gridLayouts)
        {
            gridLayouts.Check4ArgumentNull(nameof(gridLayouts));

            this.gridLayoutRepository.Delete(gridLayouts);
        }

        public List<Data.Entities.GridLayout.GridLayout> GetStandardLayouts(string formName, string gridName)
        {
            var gridLayouts = this.gridLayoutRepository.GetGridLayouts(formName, gridName);
            // A null result from the repository becomes an empty list, so callers can enumerate
            // without checking; entries carrying any UserID value are dropped.
            return (gridLayouts == null) ? new List<Data.Entities.GridLayout.GridLayout>() :
                gridLayouts.Where(x => !x.UserID.HasValue).ToList();
        }
    }
}
