/*
 * Reads and writes surcharge periods for an ASID, each with GueltigVon, GueltigBis, Aufschlag and
 * a Freigegeben status, through one shared instance reached via Current. Every per-ASID method
 * first calls ausaufschlagszeitraum_postfix, so the ASID alone decides which of two tables the SQL
 * runs against. IstVorhanden checks for an identical period, ZurueckSetzen ends the still open
 * periods of an ASID at a given start date, and Insert adds a released period with that start.
 * StatusKorrekuren instead rewrites the status and end dates in both tables at once, based on the
 * current server time.
 */
using lanneno.Data.Entities.Abrechnung;
using System.Collections.Generic;
using lanneno.SQL;
using lanneno.SQL.Entities;
using lanneno.Data.Entities.Abrechnung.Interfaces;
using lanneno.Data.Models.Aufschlag;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Abrechnung
{
  public class AbrechnungsaufschlagRepository
  {
    /// <summary>
    /// Created on the first read of Current and then reused for every later call.
    /// </summary>
    static AbrechnungsaufschlagRepository instance;

    AbrechnungsaufschlagRepository() { }

    public static AbrechnungsaufschlagRepository Current
    {
      get
      {
        if (instance == null)
          instance = new AbrechnungsaufschlagRepository();
        return instance;
      }
    }

    /// <summary>
    /// Returns every period stored for asid, released or not, from the table picked by the ASID
    /// range; only the five listed columns are read into TEntity.
    /// </summary>
    public List<TEntity> Get<TEntity>(long asid)
      where TEntity : IAbrechnungsaufschlag
    {
      var tablename = ausaufschlagszeitraum_postfix(asid);

      var sql = $@" SELECT  
	                      [{tablename}].[GueltigVon] , 
	                      [{tablename}].[GueltigBis] , 
	                      [{tablename}].[Aufschlag] ,
	                      [{tablename}].[Freigegeben] ,
	                      [{tablename}].[AnlageUserID]
	  
                    FROM  [{tablename}]
	  
                    WHERE [{tablename}].[ASID] = {asid}";

      return SqlAccessor.GetList<TEntity>(sql);
    }

    /// <summary>
    /// Returns the latest released (Freigegeben = 1) period that has already started; it
    /// filters on ASID.
    /// </summary>
    public AbrechnungsaufschlagEntity GetAktivenAbrechnungsaufschlag(long asId)
    {
      string tablename = ausaufschlagszeitraum_postfix(asId);
      var sql =
        $@"
      SELECT TOP 1 *
      FROM [{tablename}] 
      WHERE ASID= {asId}
        AND Freigegeben = 1 
        AND GueltigVon <= GETDATE() 
      ORDER BY GueltigVon DESC";

      AbrechnungsaufschlagEntity abrechnungsaufschlag;
      abrechnungsaufschlag = SqlAccessor.GetEntity<AbrechnungsaufschlagEntity>(sql);
      return abrechnungsaufschlag;
    }

    /// <summary>
    /// Example: asid 499999 gives ausaufschlagszeitraum_alt, while asid 500000 or higher gives
    /// ausaufschlagszeitraum.
    /// </summary>
    private string ausaufschlagszeitraum_postfix(long asid)
    {
      var tablename = "ausaufschlagszeitraum";
      if (asid < 500000)
        tablename = "ausaufschlagszeitraum_alt";
      return tablename;
    }

    /// <summary>
    /// Counts rows of the ASID whose Aufschlag and Gueltigvon both equal the given values, turned
    /// into SQL literals by clsConvertor; GueltigBis and Freigegeben play no part in the match.
    /// </summary>
    private long IstVorhandenImpl(FirstsaleAufschlag firstsaleAufschlag)
    {
      var tablename = ausaufschlagszeitraum_postfix(firstsaleAufschlag.ASID);
      var sql = $@" SELECT Count(ID) 
                    FROM  [{tablename}]
                    WHERE [{tablename}].[ASID] = {firstsaleAufschlag.ASID} AND
                        [{tablename}].[Aufschlag] = {clsConvertor.SQLCurr(firstsaleAufschlag.Aufschlag)} AND
                        [{tablename}].[Gueltigvon] = {clsConvertor.SqlDateFromParts(firstsaleAufschlag.Von)}";


      return SqlAccessor.GetValue<long>(sql);
    }

    /// <summary>
    /// True when at least one matching row exists, so a period with the same start but a different
    /// Aufschlag counts as not present.
    /// </summary>
    public bool IstVorhanden(FirstsaleAufschlag firstSaleAufschlag)
    {
      var count = IstVorhandenImpl(firstSaleAufschlag);

      return count > 0;
    }

    /// <summary>
    /// Every period of this ASID whose GueltigBis lies after the current server time gets
    /// GueltigBis set to entity.Von, the same start date Insert writes, whatever that period's own
    /// GueltigVon is.
    /// </summary>
    public void ZurueckSetzen(FirstsaleAufschlag entity)
    {

      string tablename = ausaufschlagszeitraum_postfix(entity.ASID);
      var sql = $@"
                        UPDATE  [{tablename}]
                        SET [{tablename}].[GueltigBis] = {clsConvertor.SqlDateFromParts(entity.Von)}
                        WHERE [{tablename}].[ASID] = {entity.ASID} AND
                              [{tablename}].[GueltigBis] > getdate()";
      SqlAccessor.Execute(sql);

    }

    /// <summary>
    /// The new row is written already released (Freigegeben 1); AnlageUserID is not set here.
    /// </summary>
    public void Insert(FirstsaleAufschlag entity)
    {
      var tablename = ausaufschlagszeitraum_postfix(entity.ASID);
      var sql = $@"
       INSERT INTO  [{tablename}]  
							(ASID,
                            [Aufschlag],
                            [GueltigVon],
                            [GueltigBis],
                            [Freigegeben])
	 
                    Values (  {entity.ASID},
                              {clsConvertor.SQLCurr(entity.Aufschlag)},
                              {clsConvertor.SqlDateFromParts(entity.Von)},
                              {clsConvertor.SqlDateFromParts(entity.Bis)},
                              1)";

      SqlAccessor.Execute(sql);
    }

    /// <summary>
    /// Order matters: far-future end dates are first moved to FirstSaleMaxDate, then running rows
    /// get status 2 and end today at 23:59:59, ended rows get 3, and last any row starting after
    /// now is set to 1, overriding the 2 it got before.
    /// </summary>
    public void StatusKorrekuren()
    {

      // Only rows whose end equals the literal 1/1/9999 11:59:59 PM are touched, and both tables
      // are handled without any ASID routing.
      SqlAccessor.Execute($"UPDATE  ausaufschlagszeitraum SET GueltigBis = { clsConvertor.SqlDateTime2(Konstanten.FirstSaleKonstanten.FirstSaleMaxDate, 3) } WHERE GueltigBis = '1/1/9999 11:59:59 PM'");
      SqlAccessor.Execute($"UPDATE  ausaufschlagszeitraum_alt SET GueltigBis = {  clsConvertor.SqlDateTime2(Konstanten.FirstSaleKonstanten.FirstSaleMaxDate, 3) } WHERE GueltigBis = '1/1/9999 11:59:59 PM'");
                            
      SqlAccessor.Execute("update ausaufschlagszeitraum set Freigegeben = 2 where gueltigBis>=getDate()");
      // Style 120 cut to varchar(10) keeps only the yyyy-mm-dd part of now, so the new GueltigBis
      // is the last second of today; that is still after now, which keeps these rows out of the
      // following status 3 update.
      SqlAccessor.Execute("update ausaufschlagszeitraum set GueltigBis = convert(varchar(10), getDate(), 120) + ' 23:59:59' where gueltigBis >= getDate()");

      SqlAccessor.Execute("update ausaufschlagszeitraum set Freigegeben = 3 where gueltigBis<getDate()");
      SqlAccessor.Execute("update ausaufschlagszeitraum set Freigegeben = 1 where gueltigVon>getDate()");

      // The same status and end-date steps, repeated for the _alt table.
      SqlAccessor.Execute("update ausaufschlagszeitraum_alt set Freigegeben = 2 where gueltigBis>=getDate()");
      SqlAccessor.Execute("update ausaufschlagszeitraum_alt set GueltigBis = convert(varchar(10), getDate(), 120) + ' 23:59:59' where gueltigBis>= getDate()");

      SqlAccessor.Execute("update ausaufschlagszeitraum_alt set Freigegeben = 3 where gueltigBis<getDate()"); 
      SqlAccessor.Execute("update ausaufschlagszeitraum_alt set Freigegeben = 1 where gueltigVon>getDate()");

    }

    /// <summary>
    /// Deletes the entity by matching its ID column.
    /// </summary>
    public void Delete<TEntity>(TEntity abrechnungsaufschlagEntity)
      where TEntity : IAbrechnungsaufschlag
    {
      SqlAccessor.Delete(abrechnungsaufschlagEntity, "ID");
    }

  }
}
