/*
 * Reads PowerBi_DataLakeDatev.LadeOrder rows. One query returns the latest row per
 * FirstSaleOrderId for a set of statuses. The other returns a DataTable of rows that share a
 * KopMail. Both build SQL text and run it through SqlAccessor on a lazily created shared instance.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Enums;
using lanneno.SQL;

namespace lanneno.Data.Repositories.LadeAS
{
    public class LadeOrderRepository
    {
        #region static

        private static LadeOrderRepository _current;

        public static LadeOrderRepository Current => _current ?? (_current = new LadeOrderRepository());

        #endregion

        #region ctor
        private LadeOrderRepository()
        {
            
        }
        #endregion

        public List<LadeOrder> Get(AbnahmestellenStatus[] status)
        {
            // An empty array skips the database and avoids an empty IN list.
            if (!status.Any())
            {
                return new List<LadeOrder>();
            }

            // Enum values become their integer codes, so statuses with codes 2 and 4 give IN
            // (2,4).
            var statusArray = status.Select(s => (int)s).ToArray();

            // Only the head of the query is constant. The innermost WHERE with the status filter
            // and both GROUP BY clauses are appended below.
            const string sql = @"SELECT *
                                FROM PowerBi_DataLakeDatev.LadeOrder LO
                                WHERE LO.ID IN(
                                    SELECT
                                        MAX(LO.ID) AS ID
                                    FROM PowerBi_DataLakeDatev.LadeOrder LO
                                    WHERE LO.FirstSaleOrderId IN(
                                        SELECT MAX(LO.FirstSaleOrderId) AS ID
                                        FROM PowerBi_DataLakeDatev.LadeOrder LO
            ";

            var statusIds = string.Join(",", statusArray);
            // The innermost level groups by FirstSaleOrderId, so MAX returns each matching ID
            // itself. The middle level then picks the highest row ID per FirstSaleOrderId, so one
            // row per first sale order comes back.
            var result = SqlAccessor.GetList<LadeOrder>(sql + $@" WHERE LO.StatusId IN ({statusIds})
                                              GROUP BY LO.FirstSaleOrderId
                                    )
                                    GROUP BY LO.FirstSaleOrderId
                                    ) 
                                ;");

            return result;
        }

        public DataTable GetDoppelteAngebote()
        {
            // Looks at rows that have an Auftragsnummer and a KopMail but lack a customer or
            // product link. The inner levels keep the highest row ID per KopMail, customer and
            // product combination. The last filter keeps only KopMail values that occur more than
            // once among such rows, and the highest ID comes first.
            var sql = $@"SELECT *
                        FROM PowerBi_DataLakeDatev.LadeOrder LO
                        WHERE LO.ID IN(
	                        SELECT
		                        MAX(LO.ID) AS ID
	                        FROM PowerBi_DataLakeDatev.LadeOrder LO
	                        WHERE LO.FirstSaleOrderId IN(
		                        SELECT MAX(LO.FirstSaleOrderId) AS ID
		                        FROM PowerBi_DataLakeDatev.LadeOrder LO
		                        WHERE
			                        LO.Auftragsnummer IS NOT NULL AND
			                        LO.KopMail IS NOT NULL AND
			                        (LO.LadeOrderKundenId IS NULL OR  LO.LadeOrderProduktId IS NULL)
		                        GROUP BY LO.KopMail, LO.LadeOrderKundenId, LO.LadeOrderProduktId
	                        )
	                        GROUP BY LO.KopMail, LO.LadeOrderKundenId, LO.LadeOrderProduktId
			                        )
                        AND KopMail IN
                        (
                         SELECT KopMail
                         FROM 
	                        PowerBi_DataLakeDatev.LadeOrder LO
                         WHERE
	                        LO.Auftragsnummer IS NOT NULL AND
	                        LO.KopMail IS NOT NULL AND
	                        (LO.LadeOrderKundenId IS NULL OR  LO.LadeOrderProduktId IS NULL)
                            GROUP BY KopMail
                            having count(KopMail) > 1
                        )
                        ORDER BY ID DESC";

            // The result is returned as an untyped DataTable rather than mapped entities.
            return SqlAccessor.GetDataTable(sql);
        }
    }
}
