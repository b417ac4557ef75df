/*
 * Reads Signatur rows through SqlAccessor. It returns all rows, a user's rows, rows linked to a
 * group through GroupSignatur, or the set offered to a user within a group. IstZugewiesen tells
 * whether any kommunikation or Entwurf row references a signature.
 */
using lanneno.Data.Entities.Signaturen;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Signaturen;

public class SignaturRepository
{
    private static SignaturRepository _current;
    public static SignaturRepository Current => _current ?? (_current = new SignaturRepository());

    public List<Signatur> Get()
    {
        var sql = $"SELECT * FROM Signatur";
        return SqlAccessor.GetList<Signatur>(sql);
    }

    /// <summary>
    /// Filters on UserID alone and checks no standard flag, so it matches the same rows as
    /// GetUserSignaturs.
    /// </summary>
    public Signatur GetStandardUserSignatur(long userId)
    {
        return SqlAccessor.GetEntity<Signatur>($@"
SELECT * FROM Signatur WHERE UserID = {userId}
");
    }

    /// <summary>
    /// The join keeps only this group's links, and WHERE narrows them to the one marked IstStandard
    /// = 1.
    /// </summary>
    public Signatur GetStandardGroupSignatur(long groupId)
    {
        return SqlAccessor.GetEntity<Signatur>($@"
SELECT s.* FROM Signatur s 
JOIN GroupSignatur g ON s.SignaturID = g.SignaturID AND g.GroupID = {groupId} 
WHERE g.IstStandard = 1
");
    }

    public List<Signatur> GetUserSignaturs(long userId)
    {
        return SqlAccessor.GetList<Signatur>($@"
SELECT * FROM Signatur WHERE UserID = {userId}
");
    }

    /// <summary>
    /// SELECT * returns columns of both tables. ORDER BY puts the group's standard signature first,
    /// then sorts the rest by Bezeichnung.
    /// </summary>
    public List<Signatur> GetGroupSignaturs(long groupId)
    {
        return SqlAccessor.GetList<Signatur>($@"
SELECT * FROM Signatur s 
JOIN GroupSignatur g ON s.SignaturID = g.SignaturID AND g.GroupID = {groupId} 
ORDER BY IstStandard DESC, Bezeichnung ASC
");
    }

    /// <summary>
    /// Unites the user's own signatures that have no GroupID with the group's linked signatures
    /// that have no UserID. UNION drops duplicate rows, and the final ORDER BY sorts the combined
    /// result.
    /// </summary>
    public List<Signatur> GetAvailableSignatures(long userId, long groupId)
    {
        return SqlAccessor.GetList<Signatur>($@"
SELECT * FROM Signatur WHERE UserID = {userId} AND GroupID IS NULL
UNION
SELECT s.* FROM Signatur s 
JOIN GroupSignatur g ON s.SignaturID = g.SignaturID 
WHERE g.GroupID = {groupId} AND UserID IS NULL
ORDER BY BEzeichnung ASC
");
    }

    /// <summary>
    /// Returns true when at least one kommunikation or Entwurf row has this SignaturID. The rows
    /// are loaded only to be counted.
    /// </summary>
    public bool IstZugewiesen(long signaturId)
    {
        return SqlAccessor.GetList<Signatur>(
            $"SELECT * FROM kommunikation WHERE SignaturID = {signaturId} UNION SELECT * FROM Entwurf WHERE SignaturID = {signaturId}").Count > 0;
    }
}
