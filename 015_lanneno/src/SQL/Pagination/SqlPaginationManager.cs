/*
 * Pages through rows of TEntity stored in the table or view that EntityManager maps to the type.
 * Each Refresh loads only the current page into CurrentResultSet, using an OFFSET/FETCH query
 * ordered by primary key. Subclasses supply filter conditions, and these are applied to both the
 * count query and the page query. Setting FilteringConditionChanged makes the next Refresh recount
 * and jump back to the first page.
 */
using System;
using System.Collections.Generic;
using lanneno.SQL.Entities;
using lanneno.SQL.SQLHelpers;

namespace lanneno.SQL.Pagination
{
    public abstract class SqlPaginationManager<TEntity> : PaginationManager where TEntity : class
    {
        private readonly string primaryKeyName;
        private readonly Type type;

        private readonly string viewOrTableName;
        private List<TEntity> currentResultSet;
        /// <summary>
        /// Cleared at the end of every Refresh, so each change forces only one recount.
        /// </summary>
        private bool filteringConditionChanged;

        public SqlPaginationManager(int maxItemsPerPage) : base(maxItemsPerPage)
        {
            type = typeof(TEntity);
            primaryKeyName = EntityManager.GetPrimaryKeyName(type);
            viewOrTableName = EntityManager.GetTableName(type);
        }

        protected bool FilteringConditionChanged
        {
            get { return filteringConditionChanged; }
            set { filteringConditionChanged = value; }
        }

        public List<TEntity> CurrentResultSet => currentResultSet;

        private int GetCurrentTotalItems()
        {
            // Uses the same filters as the page query, so the page total matches the rows that can
            // actually be fetched.
            var queryBuilder = new QueryBuilder("SELECT Count(*) FROM " + viewOrTableName);
            ApplyFilteringParameters(queryBuilder);
            return SqlAccessor.GetValue<int>(queryBuilder.GetSQL());
        }

        public void Refresh()
        {
            // Also recounts on every call while the known count is 0, so an empty source is
            // queried again each time.
            if (FilteringConditionChanged || totalItemsCount == 0)
            {
                totalItemsCount = GetCurrentTotalItems();
                totalPagesCount = CalculateTotalPages();
                // Page 0 marks an empty result, and the branch below then skips the row query.
                currentPage = totalItemsCount > 0 ? 1 : 0;
            }

            if (currentPage == 0)
            {
                currentResultSet = new List<TEntity>();
                FilteringConditionChanged = false;
                return;
            }

            // Ordering by the primary key gives OFFSET/FETCH a stable row order, which that clause
            // requires.
            var queryBuilder1 = new QueryBuilder("SELECT * FROM " + viewOrTableName) {SQLOrderBy = primaryKeyName};
            ApplyFilteringParameters(queryBuilder1);
            // Converts the 1-based page into a skip count. For example, page 3 at 10 per page
            // skips 20 rows and fetches the next 10.
            var startIndex = (currentPage - 1)*maxItemsPerPage;
            var query = queryBuilder1.GetSQL() + string.Format(" OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY;", startIndex,
                maxItemsPerPage);
            currentResultSet = SqlAccessor.GetList<TEntity>(query);
            FilteringConditionChanged = false;
        }

        protected abstract IList<SqlFilteringCondition> GetFilteringConditions();

        private void ApplyFilteringParameters(QueryBuilder qb)
        {
            var filteringConditions = GetFilteringConditions();
            // A null list means no filtering. Conditions that render to empty text are skipped
            // below.
            if (filteringConditions == null)
            {
                return;
            }

            foreach (var filteringCondition in filteringConditions)
            {
                var value = filteringCondition.ToString();
                if (!string.IsNullOrEmpty(value))
                {
                    qb.AddWhereCondition(value);
                }
            }
        }
    }
}
