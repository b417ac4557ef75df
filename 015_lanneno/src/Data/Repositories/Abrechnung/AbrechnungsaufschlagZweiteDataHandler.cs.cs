/*
 * Reads and writes second surcharge rows of the AbrechnungsaufschlagZweite table, filtered by
 * IDAbnahmestelle and served by one instance created on the first read of Current. The list
 * queries return rows oldest start first, either all of them or only the released ones. The
 * neighbour queries step from a given row to the next or previous start date of the same
 * IDAbnahmestelle. Saving and deleting are passed straight on to SqlAccessor.
 */
using lanneno.Data.Entities.Abrechnung;
using System.Collections.Generic;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Abrechnung
{
  public class AbrechnungsaufschlagZweiteRepository
  {
    static AbrechnungsaufschlagZweiteRepository instance;

    AbrechnungsaufschlagZweiteRepository() { }

    public static AbrechnungsaufschlagZweiteRepository Current
    {
      get
      {
        if (instance == null)
          instance = new AbrechnungsaufschlagZweiteRepository();
        return instance;
      }
    }

    public List<AbrechnungsaufschlagZweite> GetZweiteAufschlaege(long asid)
    {
      var sql = $@"
                   SELECT * FROM AbrechnungsaufschlagZweite 
                   WHERE AbrechnungsaufschlagZweite.IDAbnahmestelle = {asid}
                   ORDER BY GueltigVon ASC";

      return SqlAccessor.GetList<AbrechnungsaufschlagZweite>(sql);
    }

    /// <summary>
    /// Keeps only rows with Freigegeben = 1, still sorted by ascending GueltigVon.
    /// </summary>
    public List<AbrechnungsaufschlagZweite> GetAktiveZweiteAufschlaege(long asid)
    {
      var sql = $@"
                   SELECT * FROM AbrechnungsaufschlagZweite 
                   WHERE AbrechnungsaufschlagZweite.IDAbnahmestelle = {asid}                    
                     AND AbrechnungsaufschlagZweite.Freigegeben = 1
                   ORDER BY GueltigVon ASC";

      return SqlAccessor.GetList<AbrechnungsaufschlagZweite>(sql);
    }

    /// <summary>
    /// DATEFROMPARTS drops the time of the given GueltigVon and the strict &gt; skips rows starting
    /// on that same day; with starts on the 1st, 10th and 20th, a row on the 10th yields the one on
    /// the 20th.
    /// </summary>
    public AbrechnungsaufschlagZweite GetNachfolgendenAufschlag(AbrechnungsaufschlagZweite abrechnungsaufschlagZweite)
    {
      var sql = $@"
                 SELECT TOP 1 * FROM AbrechnungsaufschlagZweite 
                  WHERE AbrechnungsaufschlagZweite.IDAbnahmestelle = {abrechnungsaufschlagZweite.IDAbnahmestelle} 
                    AND AbrechnungsaufschlagZweite.GueltigVon > DATEFROMPARTS({abrechnungsaufschlagZweite.GueltigVon.Year}, {abrechnungsaufschlagZweite.GueltigVon.Month}, {abrechnungsaufschlagZweite.GueltigVon.Day})
                  ORDER BY AbrechnungsaufschlagZweite.GueltigVon";

      return SqlAccessor.GetEntity<AbrechnungsaufschlagZweite>(sql);
    }

    /// <summary>
    /// Mirror of the successor lookup: strict &lt; with descending order picks the latest start
    /// before that day, e.g. the 1st for a row on the 10th.
    /// </summary>
    public AbrechnungsaufschlagZweite GetVorherigenAuschlag(AbrechnungsaufschlagZweite abrechnungsaufschlagZweite)
    {
      var sql = $@"
                 SELECT TOP 1 * FROM AbrechnungsaufschlagZweite 
                  WHERE AbrechnungsaufschlagZweite.IDAbnahmestelle = {abrechnungsaufschlagZweite.IDAbnahmestelle} 
                    AND AbrechnungsaufschlagZweite.GueltigVon < DATEFROMPARTS({abrechnungsaufschlagZweite.GueltigVon.Year}, {abrechnungsaufschlagZweite.GueltigVon.Month}, {abrechnungsaufschlagZweite.GueltigVon.Day})
                  ORDER BY AbrechnungsaufschlagZweite.GueltigVon DESC";

      return SqlAccessor.GetEntity<AbrechnungsaufschlagZweite>(sql);
    }

    /// <summary>
    /// Removes the row matched by its ID column.
    /// </summary>
    public void DeleteZweiterAufschlag(AbrechnungsaufschlagZweite abrechnungsaufschlagZweite)
    {
      SqlAccessor.Delete(abrechnungsaufschlagZweite, "ID");
    }
    
    public void SaveZweiterAufschlag(AbrechnungsaufschlagZweite abrechnungsaufschlagZweite)
    {
      SqlAccessor.Save(abrechnungsaufschlagZweite);
    }

  }
}
