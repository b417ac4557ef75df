/*
 * Looks up a template's file path and sort index by id through SQL text run by SqlAccessor, behind
 * a lazily created shared instance.
 */
using System;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.SQL.Entities;


namespace lanneno.Data.Repositories.Vorlage
{
  public class VorlageRepository : IVorlageRepository
  {
    public string GetDateiname(int idVorlage)
    {
      // dbo.AkCompareDateScan is given the current date twice, along with each row's ValidVon and
      // ValidBis, and its result is stored per row in #Temp. Only rows where that result is 1
      // return Pfad + Dateiname, and the temp table is dropped in the same batch.
      var sqlQuery = @"SELECT dbo.AkCompareDateScan({0},{1},ValidVon,ValidBis) AS validItems
                                  , Pfad + Dateiname AS Query INTO #Temp
                                  FROM tB_Vorlagen                
                                  WHERE  ID = {2};
                                  SELECT Query
                                  FROM #Temp
                                  WHERE validItems = 1;
                                  DROP TABLE #Temp;".FormatTo(clsConvertor.SqlDateFromParts(DateTime.Now), clsConvertor.SqlDateFromParts(DateTime.Now), idVorlage);

      return SqlAccessor.GetValue<string>(sqlQuery);
    }

    public int? GetSortIndex(int idVorlage)
    {
      // ISNULL turns a missing SortIndex into 999. This reads tBl_LannenoDokumente_Vorlagen, not
      // the tB_Vorlagen table that GetDateiname uses.
      var sqlQuery = "SELECT ISNULL(SortIndex, 999) FROM tBl_LannenoDokumente_Vorlagen where ID = {0}".FormatTo(idVorlage);
      return SqlAccessor.GetValue<int?>(sqlQuery);
    }

    private static VorlageRepository _current;
    private VorlageRepository()
    { }
    public static VorlageRepository Current
    {
      get
      {
        return _current ?? (_current = new VorlageRepository());
      }
    }
  }
}
