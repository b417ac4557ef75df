using lanneno.Data.Entities.Abrechnung;
using lanneno.Data.Entities.Abrechnung.Interfaces;
using lanneno.Data.Models.Aufschlag;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Abrechnung
{
  public class GasAbrechnungsaufschlagRepository
  {
    static GasAbrechnungsaufschlagRepository instance;

    GasAbrechnungsaufschlagRepository() { }

    public static GasAbrechnungsaufschlagRepository Current
    {
      get
      {
        if (instance == null)
          instance = new GasAbrechnungsaufschlagRepository();
        return instance;
      }
    }

    /// <summary>
    /// Takes the latest period by GueltigVon with no release-status or start-date filter, so a
    /// future or unreleased period can be returned.
    /// </summary>
    public GasAbrechnungsaufschlag GetAktivenAbrechnungsaufschlag(long asId)
    {
      var sql = $@"
      SELECT TOP 1 * 
        FROM Gasausaufschlagszeitraum 
        WHERE ASID= {asId}
        ORDER BY GueltigVon DESC";

      return SqlAccessor.GetEntity<GasAbrechnungsaufschlag>(sql);
    }
  }
}
