/*
 * Reads and updates GroupSignatur rows, which link a group to a signature and carry the
 * IstStandard flag. Each method builds interpolated SQL and hands it to SqlAccessor, and callers
 * reach the class through the lazily created Current instance.
 */
using lanneno.Data.Entities.Signaturen;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Signaturen;

public class GroupSignaturRepository
{
    private static GroupSignaturRepository _current;
    /// <summary>
    /// Creates the instance on first access and returns that same instance afterwards.
    /// </summary>
    public static GroupSignaturRepository Current => _current ?? (_current = new GroupSignaturRepository());

    public GroupSignatur GetGroupSignatur(long groupId, long signaturId)
    {
        return SqlAccessor.GetEntity<GroupSignatur>($@"
SELECT * FROM GroupSignatur WHERE GroupID = {groupId} AND SignaturID = {signaturId}
");
    }

    /// <summary>
    /// Flags only the rows that pair one of the listed groups with signaturId. Other rows of those
    /// groups keep whatever flag they already have.
    /// </summary>
    public void SetStandardSignatur(List<long> groupIDs, long signaturId)
    {
        // An empty list would produce IN (), which SQL rejects, so the call returns without
        // touching the database.
        if (groupIDs.Count == 0)
        {
            return;
        }

        var sql =
            $@"
UPDATE GroupSignatur
    SET IstStandard = 1
        WHERE GroupID IN ({string.Join(",", groupIDs)})
        AND SignaturID = {signaturId}
";
        SqlAccessor.ExecuteSQL(sql);
    }

    /// <summary>
    /// Clears the flag on every signature of the listed groups. For example, groups [3, 7] give
    /// WHERE GroupID IN (3,7).
    /// </summary>
    public void RemoveStandardSignatur(List<long> groupIDs)
    {
        if (groupIDs.Count == 0)
        {
            return;
        }

        var sql =
            $@"
UPDATE GroupSignatur
    SET IstStandard = 0
        WHERE GroupID IN ({string.Join(",", groupIDs)})
";
        SqlAccessor.ExecuteSQL(sql);
    }
}
