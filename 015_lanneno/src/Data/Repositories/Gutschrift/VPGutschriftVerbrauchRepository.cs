/*
 * Reads VPGutschriftVerbrauch entries for an idProdukt and gutschriftart pair, either as a whole
 * list or as one entry picked by verbrauch and date. Current creates the single instance on first
 * access and reuses it.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Gutschrift
{
  public sealed class VPGutschriftVerbrauchRepository
  {
    private static VPGutschriftVerbrauchRepository _Current;

    public static VPGutschriftVerbrauchRepository Current
    {
      get
      {
        VPGutschriftVerbrauchRepository verbrauchRepository;
        if ((verbrauchRepository = VPGutschriftVerbrauchRepository._Current) == null)
          verbrauchRepository = VPGutschriftVerbrauchRepository._Current = new VPGutschriftVerbrauchRepository();
        return verbrauchRepository;
      }
    }

    private VPGutschriftVerbrauchRepository()
    {
    }

    /// <summary>
    /// gutschriftart fills format slot 0 and idProdukt fills slot 1, as in the other lookups of
    /// this kind.
    /// </summary>
    public List<VPGutschriftVerbrauch> Get(int idProdukt, int gutschriftart)
    {
      return SqlAccessor.GetList<VPGutschriftVerbrauch>(string.Format(EncryptedStrings.Get(-727904587 ^ -728443865), (object) gutschriftart, (object) idProdukt));
    }

    /// <summary>
    /// Here idProdukt comes first, in slot 0. verbrauch and the string from
    /// ToDateTimeFromPartsSqlString are each passed twice, filling slots 2 to 5. GetEntity returns
    /// one entry.
    /// </summary>
    public VPGutschriftVerbrauch Get(int idProdukt, int gutschriftart, long verbrauch, DateTime datum)
    {
      return SqlAccessor.GetEntity<VPGutschriftVerbrauch>(string.Format(EncryptedStrings.Get(399251827 ^ 398836417), (object) idProdukt, (object) gutschriftart, (object) verbrauch, (object) verbrauch, (object) datum.ToDateTimeFromPartsSqlString(), (object) datum.ToDateTimeFromPartsSqlString()));
    }
  }
}
