/*
 * Reads and writes ABNAHMESTELLE_BANK rows through SqlAccessor, which link bank data to an AS id
 * for one product. The lookup, existence check and delete all key on the pair of AS id and
 * product, with the enum written into the SQL as its integer value. One batch query checks many AS
 * ids at once against the linked BASE_BANKVERBINDUNGEN rows.
 */
using lanneno.Data.Entities.AS;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Data.Repositories.AS
{
    public class AbnahmestelleBankRepository
    {
        private AbnahmestelleBankRepository()
        {
        }

        private static AbnahmestelleBankRepository _instance;
        /// <summary>
        /// Lazily created shared instance; the private constructor makes Current the only way to
        /// get one.
        /// </summary>
        public static AbnahmestelleBankRepository Current => _instance ?? (_instance = new AbnahmestelleBankRepository());

        public AbnahmestelleBank Get(long asId, enumProduct produkt)
        {
            return SqlAccessor.GetEntity<AbnahmestelleBank>($@"
SELECT ab.* 
FROM [ABNAHMESTELLE_BANK] ab 
WHERE ab.PRODUKT_ID = {(int)produkt} AND ab.AS_ID = {asId}");
        }

        public AbnahmestelleBank Insert(AbnahmestelleBank abnahmestelleBank)
        {
            SqlAccessor.Insert(abnahmestelleBank);
            // Returns the same object that was passed in, after SqlAccessor.Insert has run on it.
            return abnahmestelleBank;
        }

        public bool AbnahmestelleBankExists(long asId, enumProduct produkt)
        {
            // Counts the rows for this AS id and product; any count above zero means the pair has
            // bank data.
            return SqlAccessor.GetValue<int>($@"
SELECT COUNT(ab.AS_ID) FROM dbo.ABNAHMESTELLE_BANK ab 
WHERE ab.AS_ID = {asId} AND ab.PRODUKT_ID = {(int)produkt}") > 0;
        }

        /// <summary>
        /// Returns those AS ids from the input whose linked BASE_BANKVERBINDUNGEN row has IBAN,
        /// BIC, Kontoinhaber and Verwendungszweck all non-null, with each value also found among
        /// the ABNAHMESTELLE_BANK rows of the same batch. Each field is matched on its own, not as
        /// a group of four. With no DISTINCT, an AS id that has several matching bank rows appears
        /// several times.
        /// </summary>
        public System.Collections.Generic.List<long> BankdatenInAbnahmestellenVorhanden(System.Collections.Generic.IEnumerable<long> abnahmestellenIds)
        {
            var result = new System.Collections.Generic.List<long>();

            // The ids are split with SplitList(1000) and one query runs per sublist; the results
            // of all sublists are appended in order.
            foreach (var abnahmestellenSublist in abnahmestellenIds.SplitList(1000))
            {
                var sql = @"
SELECT abb.AS_ID 
FROM dbo.ABNAHMESTELLE_BANK as abb
INNER JOIN dbo.BASE_BANKVERBINDUNGEN as bv
    ON abb.BANKVERBINDUNGEN_ID = bv.bankverbindungen_ID
WHERE abb.AS_ID IN (" + string.Join(",", abnahmestellenSublist) + @") AND bv.iban in
(
    SELECT abb.IBAN FROM dbo.ABNAHMESTELLE_BANK as abb
    WHERE abb.AS_ID IN (" + string.Join(",", abnahmestellenSublist) + @")
)
AND bv.bic in
(
    SELECT abb.BIC FROM dbo.ABNAHMESTELLE_BANK as abb
    WHERE abb.AS_ID IN (" + string.Join(",", abnahmestellenSublist) + @")
)
AND bv.kontoinhaber in
(
    SELECT abb.KONTOINHABER FROM dbo.ABNAHMESTELLE_BANK as abb
    WHERE abb.AS_ID IN (" + string.Join(",", abnahmestellenSublist) + @")
)
AND bv.Verwendungszweck in
(
    SELECT abb.VERWENDUNGSZWECK FROM dbo.ABNAHMESTELLE_BANK as abb
    WHERE abb.AS_ID IN (" + string.Join(",", abnahmestellenSublist) + @")
)
AND abb.AS_ID IN (" + string.Join(",", abnahmestellenSublist) + @")
    AND bv.IBAN is not null
    AND bv.BIC is not null
    AND bv.KONTOINHABER is not null
    AND bv.VERWENDUNGSZWECK is not null";

                result.AddRange(SqlAccessor.GetList<long>(sql));
            }

            return result;
        }

        public void Delete(long asId, enumProduct produkt)
        {
            // Every row for this product and AS id is removed in one statement.
            SqlAccessor.Execute($@"
DELETE FROM [ABNAHMESTELLE_BANK]
WHERE PRODUKT_ID = {(int)produkt} AND AS_ID = {asId}");
        }
    }
}
