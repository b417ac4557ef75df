/*
 * Writes a new LadeOrder reference into one OrderNumber row through a shared, lazily created
 * instance.
 */
using lanneno.Data.Entities.LadeAS;
using lanneno.SQL;

namespace lanneno.Data.Repositories.LadeAS
{
    public class OrderNumberRepository
    {
        #region static

        private static OrderNumberRepository _current;

        public static OrderNumberRepository Current => _current ?? (_current = new OrderNumberRepository());

        #endregion

        #region ctor
        private OrderNumberRepository()
        {

        }
        #endregion

        public void Update(long ladeOrderIdNeu, long idOrderNumber)
        {
            // Both long values go directly into the statement text, and only the row with the
            // given ID is changed.
            SqlAccessor.Execute($"UPDATE PowerBi_DataLakeDatev.OrderNumber SET AesLadeOrder2Id = {ladeOrderIdNeu} WHERE ID = {idOrderNumber}");
        }
    }
}
