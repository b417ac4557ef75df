/*
 * Cuts one page out of an in-memory collection and returns it with the collection's total count,
 * so a caller can render the page and compute the page count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Entities.Paging
{
    public class PagingData<TEntity>
        where TEntity : class
    {
        public int NumberOfAllElements { get; set; }

        public IEnumerable<TEntity> Elements { get; set; }

        public static PagingData<TEntity> GetPartOfList(
            int page,
            int pageSize,
            ICollection<TEntity> viewList)
        {
            // Page 1 skips nothing; page 3 with size 10 skips 20. Page 0 gives a negative count,
            // which Skip treats as zero.
            var rowsToSkip = page == 1 ? 0 : pageSize * --page;

            // If the page starts past the end, the first page is returned instead: 15 items, page
            // 3 and size 10 skip 20, so the skip falls back to 0. With exactly 20 items the skip
            // stays 20 and the page is empty.
            if (viewList.Count < rowsToSkip)
            {
                rowsToSkip = 0;
            }

            var pagedData = new PagingData<TEntity>
            {
                NumberOfAllElements = viewList.Count,
                Elements = viewList
                    .Skip(rowsToSkip)
                    .Take(pageSize)
                    .ToList()
            };

            return pagedData;
        }
    }
}
