/*
 * Finds upcoming released surcharge periods in Ausaufschlagszeitraum_view for one
 * LeistungsentgeltArt and one AusAufschlagsartID, through a single instance created on the first
 * read of Current.
 */
using lanneno.Data.Enums;
using lanneno.Data.Models.Aufschlag;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Abrechnung
{
  public class FirstsaleAufschlagRepository
  {
    private static FirstsaleAufschlagRepository instance;

    private FirstsaleAufschlagRepository() { }

    public static FirstsaleAufschlagRepository Current
    {
      get
      {
        if (instance == null)
          instance = new FirstsaleAufschlagRepository();
        return instance;
      }
    }

    /// <summary>
    /// Only periods starting between now and dbo.AnzahlWerktageAdd(GETDATE(), anzahlAenderungsTage
    /// + 1) qualify, so 3 passes 4; row_number per basMarktpartnerID with newest GueltigVon first
    /// keeps one row per partner.
    /// </summary>
    public List<FirstsaleAufschlag> GetAufschlag(int anzahlAenderungsTage, int aufschlagArtId, LeistungsentgeltArt leistungsArtDefault)
    {
      string query = string.Format(@"
        with tmp 
        as
        (select s.*, row_number () over (partition by s.basMarktpartnerID order by s.GueltigVon desc) as rownum 
        from Ausaufschlagszeitraum_view s 
            where s.Freigegeben = 1
              and s.LeistungsentgeltArtID = {0}
              and s.GueltigVon >= GETDATE()
              and s.GueltigVon <= dbo.AnzahlWerktageAdd(GETDATE(), {1} +1)
              and s.AusAufschlagsartID = {2}
        )
        select s.* from tmp s
        where s.rownum= 1", (int)leistungsArtDefault, anzahlAenderungsTage, aufschlagArtId);

      return SqlAccessor.GetOraList<FirstsaleAufschlag>(query, true);
    }
  }
}
