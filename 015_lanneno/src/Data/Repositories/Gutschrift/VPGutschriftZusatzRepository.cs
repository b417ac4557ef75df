/*
 * Loads VPGutschriftZusatz rows for an idProdukt and gutschriftart pair, through the shared
 * instance that Current creates on first access.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Gutschrift
{
  public sealed class VPGutschriftZusatzRepository
  {
    private static VPGutschriftZusatzRepository _Current;

    public static VPGutschriftZusatzRepository Current
    {
      get
      {
        VPGutschriftZusatzRepository gutschriftZusatzRepository;
        if ((gutschriftZusatzRepository = VPGutschriftZusatzRepository._Current) == null)
          gutschriftZusatzRepository = VPGutschriftZusatzRepository._Current = new VPGutschriftZusatzRepository();
        return gutschriftZusatzRepository;
      }
    }

    private VPGutschriftZusatzRepository()
    {
    }

    /// <summary>
    /// gutschriftart fills format slot 0 and idProdukt fills slot 1, the reverse of the parameter
    /// order. The result is the list for that pair.
    /// </summary>
    public List<VPGutschriftZusatz> Get(int idProdukt, int gutschriftart)
    {
      return SqlAccessor.GetList<VPGutschriftZusatz>(string.Format(EncryptedStrings.Get(unchecked (-(-1722982656)) ^ 1723563964), (object) gutschriftart, (object) idProdukt));
    }
  }
}
