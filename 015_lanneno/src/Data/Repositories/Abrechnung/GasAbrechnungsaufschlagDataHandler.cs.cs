/*
 * Looks up the current gas surcharge period of an ASID, using a single instance created on the
 * first read of Current.
 */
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
    /// Returns the latest released (Freigegeben = 1) period that has already started, as the
    /// electricity twin does.
    /// </summary>
    public GasAbrechnungsaufschlag GetAktivenAbrechnungsaufschlag(long asId)
    {
      // Unlike the electricity repository, every asId is read from the one
      // Gasausaufschlagszeitraum table, with no split into an _alt table by ID range.
      var sql = $@"
      SELECT TOP 1 * 
        FROM Gasausaufschlagszeitraum 
        WHERE ASID= {asId}
          AND Freigegeben = 1
          AND GueltigVon <= GETDATE()
        ORDER BY GueltigVon DESC";

      return SqlAccessor.GetEntity<GasAbrechnungsaufschlag>(sql);
    }
  }
}
