/*
 * Loads VPGutschriftPrivFP rows for an idProdukt and gutschriftart pair, through a single instance
 * that Current creates on first access.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Gutschrift
{
  public sealed class VPGutschriftPrivFPRepository
  {
    private static VPGutschriftPrivFPRepository _Current;

    public static VPGutschriftPrivFPRepository Current
    {
      get
      {
        VPGutschriftPrivFPRepository gutschriftPrivFpRepository;
        if ((gutschriftPrivFpRepository = VPGutschriftPrivFPRepository._Current) == null)
          gutschriftPrivFpRepository = VPGutschriftPrivFPRepository._Current = new VPGutschriftPrivFPRepository();
        return gutschriftPrivFpRepository;
      }
    }

    private VPGutschriftPrivFPRepository()
    {
    }

    /// <summary>
    /// The format receives gutschriftart as argument 0 and idProdukt as argument 1, which reverses
    /// the parameter order. Swapping them here changes the query.
    /// </summary>
    public List<VPGutschriftPrivFP> Get(int idProdukt, int gutschriftart)
    {
      return SqlAccessor.GetList<VPGutschriftPrivFP>(string.Format(EncryptedStrings.Get(unchecked (-(643819735)) ^ -643183009), (object) gutschriftart, (object) idProdukt));
    }
  }
}
