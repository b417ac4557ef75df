/*
 * Reads Kündigungsstatus rows by joining ACCUSATION_ANNOUNCEMENT_SELF_EXECUTE to
 * ABNAHMESTELLE_ABRECHNUNGSVARIATION and exposing the variation's ID as AS_ID. All three Get
 * overloads share BaseSql and differ only in the WHERE clause: none, a single ID, or an IN list
 * built once per chunk.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lanneno.Data.Entities.FirstSale.Kündigungen;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Data.Repositories.FirstSale.Kündigungen;

public class KündigungenRepository
{
    private const string BaseSql =
@"SELECT
    AASE.*,
    AAV.ID AS AS_ID
  FROM
    lanneno.ACCUSATION_ANNOUNCEMENT_SELF_EXECUTE AASE
    INNER JOIN lanneno.ABNAHMESTELLE_ABRECHNUNGSVARIATION AAV
      ON AAV.ABRECHNUNGSVARIATION_REF_ENT_ID = AASE.REFERENCE_MODEL_ID";

    public static List<Kündigungsstatus> Get()
    {
        return SqlAccessor.GetOraList<Kündigungsstatus>(BaseSql, false);
    }

    public static List<Kündigungsstatus> Get(long asID)
    {
        string sql =
$@"{BaseSql}
  WHERE AAV.ID = {asID}";

        return SqlAccessor.GetOraList<Kündigungsstatus>(sql, false);
    }

    public static List<Kündigungsstatus> Get(long[] asIDs)
    {
        // An empty array returns an empty list without querying, because it would otherwise
        // produce the invalid clause IN ().
        if (asIDs.Any() == false) return [];

        // Distinct matters for the comma logic below: if the last value also appeared earlier,
        // that earlier copy would miss its comma too.
        List<List<long>> chunkedAsIDs = asIDs.Distinct().ToList().DivideIntoEqualSize(1000);

        var kündigungen = new List<Kündigungsstatus>();

        foreach (var chunck in chunkedAsIDs)
        {
            var where = new StringBuilder($@"{BaseSql}
  WHERE AAV.ID in (");

            foreach (var item in chunck)
            {
                where.AppendLine($"{item}");
                // Comparing with Last() finds the final ID, so a chunk holding 5 and 7 gives "IN
                // (5", a line break, ",7", a line break, then ")".
                if (item != chunck.Last())
                    where.Append(',');
            }

            where.Append(')');

            List<Kündigungsstatus> tmp = null;
            try
            {
                tmp = SqlAccessor.GetOraList<Kündigungsstatus>(where.ToString(), false);
            }
            catch (System.Exception)
            {
                // With a debugger attached, the failing chunk is skipped, tmp stays null and the
                // remaining chunks still run; otherwise the exception propagates.
                if (!System.Diagnostics.Debugger.IsAttached)
                    throw;
            }

            if (tmp != null)
                kündigungen.AddRange(tmp);
        }

        return kündigungen;
    }
}
