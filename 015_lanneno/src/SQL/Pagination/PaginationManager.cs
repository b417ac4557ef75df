/*
 * Tracks a current page over a known item count split into pages of at most maxItemsPerPage items.
 * Refresh or SetMaxItemsPerPage must run before navigating, because they set the cached
 * totalPagesCount that NavigateLast and CurrentPage read. IsLastPage instead recomputes the page
 * count on each call. Each Navigate method returns false and leaves the page unchanged when it is
 * already at that end.
 */
using System;
using lanneno.Extensions;

namespace lanneno.SQL.Pagination
{
    public class PaginationManager
    {
        protected int currentPage;

        protected int maxItemsPerPage;

        protected int totalItemsCount;

        protected int totalPagesCount;

        public PaginationManager(int maxItemsPerPage)
        {
            this.maxItemsPerPage = maxItemsPerPage;
            currentPage = 1;
        }

        public int CurrentPage
        {
            // Reports page 0 while there are no pages. For example, a fresh manager with
            // currentPage 1 and totalPagesCount 0 shows 0.
            get { return ((Func<int>) (() => { if (currentPage > totalPagesCount && totalPagesCount == 0) return 0; return currentPage; }))(); }

            set { currentPage = value; }
        }

        public int TotalItemsCount
        {
            get { return totalItemsCount; }
            // Only stores the count; totalPagesCount stays stale until Refresh or
            // SetMaxItemsPerPage recomputes it.
            set { totalItemsCount = value; }
        }

        public int TotalPagesCount => totalPagesCount;

        public void Refresh(int items)
        {
            totalItemsCount = items;
            totalPagesCount = CalculateTotalPages();
        }

        public bool IsFirstPage()
        {
            // Page 0, which means no data, also counts as first, so moving backwards from it is
            // refused.
            return currentPage <= 1;
        }

        public bool IsLastPage()
        {
            return currentPage == CalculateTotalPages();
        }

        public bool NavigateFirst()
        {
            if (IsFirstPage())
            {
                return false;
            }
            currentPage = 1;
            return true;
        }

        public bool NavigateLast()
        {
            if (IsLastPage())
            {
                return false;
            }
            currentPage = totalPagesCount;
            return true;
        }

        public bool NavigateNext()
        {
            if (IsLastPage())
            {
                return false;
            }
            currentPage++;
            return true;
        }

        public bool NavigatePrevious()
        {
            if (IsFirstPage())
            {
                return false;
            }
            currentPage--;
            return true;
        }

        protected int CalculateTotalPages()
        {
            // Rounds up so that a partial page counts as a page: 25 items at 10 per page gives
            // 2.5, which becomes 3. A maxItemsPerPage of 0 makes this decimal division throw.
            var num = Math.Ceiling(totalItemsCount/(decimal) maxItemsPerPage);
            // Ensures that any positive item count yields at least one page.
            if (num == decimal.Zero && totalItemsCount > 0)
            {
                num = decimal.One;
            }
            return num.ToInt();
        }

        public void SetMaxItemsPerPage(int maxItemsPerPage)
        {
            this.maxItemsPerPage = maxItemsPerPage;
            totalPagesCount = CalculateTotalPages();
        }
    }
}
