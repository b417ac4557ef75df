/*
 * Reads and updates UserSignatur rows, which link users to signatures and carry the IstStandard
 * flag. It follows the same pattern as the group repository: empty ID lists are skipped, and the
 * rest are joined with commas into an IN list.
 */
using lanneno.Data.Entities.Signaturen;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.Signaturen;

public class UserSignaturRepository
{
    private static UserSignaturRepository _current;
    public static UserSignaturRepository Current => _current ?? (_current = new UserSignaturRepository());

    public UserSignatur GetUserSignatur(long userId, long signaturId)
    {
        return SqlAccessor.GetEntity<UserSignatur>($@"
SELECT * FROM UserSignatur WHERE UserID = {userId} AND SignaturID = {signaturId}
");
    }

    /// <summary>
    /// Flags only the rows pairing a listed user with signaturId; that user's other rows are left
    /// unchanged.
    /// </summary>
    public void SetStandardSignatur(List<long> userIDs, long signaturId)
    {
        // Returns early because an empty list would produce an invalid IN () clause.
        if (userIDs.Count == 0)
        {
            return;
        }

        var sql =
            $@"
UPDATE UserSignatur
    SET IstStandard = 1
        WHERE UserID IN ({string.Join(",", userIDs)})
        AND SignaturID = {signaturId}
";
        SqlAccessor.ExecuteSQL(sql);
    }

    /// <summary>
    /// Clears the flag on all signatures of the listed users, whatever the signature.
    /// </summary>
    public void RemoveStandardSignatur(List<long> userIDs)
    {
        if (userIDs.Count == 0)
        {
            return;
        }

        var sql =
            $@"
UPDATE UserSignatur
    SET IstStandard = 0
        WHERE UserID IN ({string.Join(",", userIDs)})
";
        SqlAccessor.ExecuteSQL(sql);
    }
}
