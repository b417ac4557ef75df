/*
 * Loads Preisblatt rows from EREF_REFERENCE_MODEL, joined to their process name, their status
 * entry and the ABNAHMESTELLE_ABRECHNUNGSVARIATION row whose reference entity matches. Every
 * method appends conditions to BaseSql. The plain Get overloads filter only by AS_ID, while
 * GetAktivePreisblätter also drops rows whose status name is 'Inaktiv'. The array overload queries
 * one chunk of distinct IDs at a time and concatenates the results.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using lanneno.Data.Entities.FirstSale.Preisblätter;
using lanneno.Extensions;
using lanneno.SQL;

namespace lanneno.Data.Repositories.FirstSale.Preisblätter;

public class PreisblätterRepository
{
    /// <summary>
    /// EBENE and KUNDENBEULANG are scalar subqueries. Each returns the REF_BD_ENTITY_ID of a
    /// reference that is valid right now and whose key table entry name matches the pattern, or -1
    /// when there is none. More than one matching reference makes the subquery fail.
    /// </summary>
    private const string BaseSql =
@"SELECT
  ERRMA.*,
  AAV.ID AS AS_ID,
  EPNM.ENTITY AS HERKUNFT,
  TSE.NAME AS STATUS_NAME,
  ISNULL(
    (
      SELECT
        EREU.REF_BD_ENTITY_ID
      FROM
        EREF_REFERENCE EREU
      WHERE
        EREU.ENTITY_ID = ERRMA.ID
        AND EREU.REF_BD_ENTITY_ID IN
        (
          SELECT
            ID
          FROM
            EREF_KEY_TABLE_ENTRY
          WHERE
            NAME LIKE 'erremsutl%'
        )
        AND EREU.VALID_FROM <= getdate()
        AND EREU.VALID_TO >= getdate()
  ),
  -1) EBENE ,
  ISNULL(
    (
      SELECT
        EREKB.REF_BD_ENTITY_ID
      FROM
        EREF_REFERENCE EREKB
      WHERE
        EREKB.ENTITY_ID = ERRMA.ID
        AND EREKB.REF_BD_ENTITY_ID IN
        (
          SELECT
            ID
          FROM
            EREF_KEY_TABLE_ENTRY
          WHERE
            NAME LIKE 'erremskunde%'
        )
        AND EREKB.VALID_FROM <= getdate()
        AND EREKB.VALID_TO >= getdate()
  ),
  -1) KUNDENBEULANG
FROM
  lanneno.EREF_REFERENCE_MODEL ERRMA
  INNER JOIN lanneno.EREF_PROCESS_NAME_MODEL EPNM
    ON EPNM.ID = ERRMA.PROCESS_NAME_ID
  INNER JOIN lanneno.TC_STATUS_ENTRY TSE
    ON TSE.ID = ERRMA.STATUS_ENTRY_ID
  INNER JOIN lanneno.ABNAHMESTELLE_ABRECHNUNGSVARIATION AAV
    ON AAV.ABRECHNUNGSVARIATION_REF_ENT_ID = ERRMA.REF_BD_ENTITY_ID";

    public static List<Preisblatt> Get()
    {
        return SqlAccessor.GetOraList<Preisblatt>(BaseSql, false);
    }

    public static List<Preisblatt> Get(long asID)
    {
        string sql =
$@"{BaseSql}
  WHERE AAV.ID = {asID}";

        return SqlAccessor.GetOraList<Preisblatt>(sql, false);
    }

    public static List<Preisblatt> GetAktivePreisblätter(long asID)
    {
        string sql =
$@"{BaseSql}
  WHERE AAV.ID = {asID}
  AND TSE.NAME != 'Inaktiv'";

        return SqlAccessor.GetOraList<Preisblatt>(sql, false);
    }

    public static List<Preisblatt> GetAktivePreisblätter(long[] asIDs)
    {
        // Empty input returns an empty list before any IN clause is built, since IN () would not
        // be valid SQL.
        if (asIDs.Any() == false) return [];

        // Distinct keeps the Last() comparison below from dropping a comma when the final value
        // also appears earlier in the chunk.
        List<List<long>> chunkedAsIDs = asIDs.Distinct().ToList().DivideIntoEqualSize(1000);

        var preisblätter = new List<Preisblatt>();

        foreach (var chunck in chunkedAsIDs)
        {
            // The status filter is appended after the closing parenthesis, so it applies to every
            // ID in the chunk, not just the last one.
            var where = new StringBuilder($@"{BaseSql}
  WHERE AAV.ID in (");

            foreach (var item in chunck)
            {
                where.AppendLine($"{item}");
                if (item != chunck.Last())
                    where.Append(',');
            }

            where.Append(')');
            where.Append(@"
  AND TSE.NAME != 'Inaktiv'");

            List<Preisblatt> tmp = null;
            try
            {
                tmp = SqlAccessor.GetOraList<Preisblatt>(where.ToString(), false);
            }
            catch (System.Exception)
            {
                // Under a debugger, a failing chunk is skipped and tmp stays null; otherwise the
                // exception is rethrown unchanged.
                if (!System.Diagnostics.Debugger.IsAttached)
                    throw;
            }

            if (tmp != null)
                preisblätter.AddRange(tmp);
        }

        return preisblätter;
    }
}
