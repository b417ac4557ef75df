/*
 * Reads and deletes saved grid layouts through SqlAccessor, keyed by form name and grid name.
 * GetGridLayouts fetches every layout of one grid. GetDefaultLayout and GetUserLayouts then filter
 * that list in memory instead of querying again. Current creates the single instance on first use
 * and keeps it in a static field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.GridLayout;
using lanneno.enums.GridLayouts;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.GridLayout
{
  public class GridLayoutRepository : RepositoryBase<Entities.GridLayout.GridLayout>
  {
    private static GridLayoutRepository _Current;

    private GridLayoutRepository()
    {
    }

    public static GridLayoutRepository Current
    {
      get
      {
        GridLayoutRepository gridLayoutRepository;
        if ((gridLayoutRepository = GridLayoutRepository._Current) == null)
          gridLayoutRepository = GridLayoutRepository._Current = new GridLayoutRepository();
        return gridLayoutRepository;
      }
    }

    public Entities.GridLayout.GridLayout Get(int gridLayoutID)
    {
      return SqlAccessor.GetEntity<Entities.GridLayout.GridLayout>(EncryptedStrings.Get(1010025951 ^ 1010443701) + string.Format(EncryptedStrings.Get(unchecked (608870615 - 1023892397) ^ -414538356), (object) gridLayoutID));
    }

    /// <summary>
    /// Persönlich is rejected at once. Other types match only layouts with no UserID.
    /// SingleOrDefault gives null when nothing matches and throws when two or more match, so each
    /// grid must hold at most one shared layout per type.
    /// </summary>
    public Entities.GridLayout.GridLayout GetDefaultLayout(string formName, string gridName, GridLayoutTyp layoutTyp)
    {
      if (layoutTyp == GridLayoutTyp.Persönlich)
        throw new InvalidOperationException(string.Format(EncryptedStrings.Get(1341267311 ^ 1341914549), (object) layoutTyp));
      return ((IEnumerable<Entities.GridLayout.GridLayout>) this.GetGridLayouts(formName, gridName)).SingleOrDefault<Entities.GridLayout.GridLayout>((Func<Entities.GridLayout.GridLayout, bool>) (item =>
      {
        if (!item.UserID.HasValue)
          return item.GridLayoutTypID == (int) layoutTyp;
        return false;
      }));
    }

    /// <summary>
    /// Keeps layouts with type ID 3 whose UserID equals userID. A null UserID never matches,
    /// because HasValue must also be true. The result is an empty list when nothing matches.
    /// </summary>
    public List<Entities.GridLayout.GridLayout> GetUserLayouts(string formName, string gridName, long userID)
    {
      return Enumerable.ToList<Entities.GridLayout.GridLayout>((IEnumerable<Entities.GridLayout.GridLayout>) Enumerable.Where<Entities.GridLayout.GridLayout>((IEnumerable<Entities.GridLayout.GridLayout>) this.GetGridLayouts(formName, gridName), (Func<Entities.GridLayout.GridLayout, bool>) (item =>
      {
        if (item.GridLayoutTypID == 3)
        {
          long? userId = item.UserID;
          long num = userID;
          if (userId.GetValueOrDefault() == num & userId.HasValue)
            return true;
        }
        return false;
      })));
    }

    public List<Entities.GridLayout.GridLayout> GetGridLayouts(string formName, string gridName)
    {
      return SqlAccessor.GetList<Entities.GridLayout.GridLayout>(EncryptedStrings.Get(unchecked (-(-1722982656)) ^ 1723547782) + formName.SqlStr() + EncryptedStrings.Get(1202604692 ^ 1202455332) + gridName.SqlStr());
    }

    /// <summary>
    /// The query embeds type 3, both names, userID and layoutName. The method returns true only
    /// when the value read back is exactly 1, so 0 gives false and so do 2 or more.
    /// </summary>
    public bool UserLayoutExists(long userID, string formName, string gridName, string layoutName)
    {
      return SqlAccessor.GetValue<int>(EncryptedStrings.Get(1357322204 - 476319080 ^ 881519504) + string.Format(EncryptedStrings.Get(-(-1131910344) ^ 1132361446), (object) 3) + EncryptedStrings.Get(-816967828 ^ -817369850) + formName.SqlStr() + EncryptedStrings.Get(-1267354284 ^ -1267204892) + gridName.SqlStr() + EncryptedStrings.Get(1625376870 ^ 1226980829 ^ 700677343) + string.Format(EncryptedStrings.Get(-1709439231 << 1 ^ 875687054), (object) userID) + EncryptedStrings.Get(-1002973238 ^ -1002556040) + layoutName.SqlStr()) == 1;
    }

    /// <summary>
    /// The whole list goes to SqlAccessor.Delete in one call, together with a fixed query piece
    /// from EncryptedStrings.Get.
    /// </summary>
    public void Delete(List<Entities.GridLayout.GridLayout> gridLayouts)
    {
      SqlAccessor.Delete<Entities.GridLayout.GridLayout>(gridLayouts, EncryptedStrings.Get(unchecked (-1044682410 + -2080604493) ^ 1169670347));
    }

    /// <summary>
    /// Left empty because this repository keeps no cached entries to clear.
    /// </summary>
    public override void Reset()
    {
    }
  }
}
