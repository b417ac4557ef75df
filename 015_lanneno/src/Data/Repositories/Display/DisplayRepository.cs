using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Display
{
    /// <summary>
    /// The cascade of lookup tables the contact screens display (cached combo data sets).
    /// </summary>
    public class DisplayRepository
    {
        /// <summary>
        /// Drops the cached lookup data sets, so the next screen reads its combo boxes afresh.
        /// </summary>
        public void ResetCascadeTable()
        {
            clsSQLCache.cacheArrayList.Clear();
            clsSQLCache.cacheList.Clear();
        }
    }
}
