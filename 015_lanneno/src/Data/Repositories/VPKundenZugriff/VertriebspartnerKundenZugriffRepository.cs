/*
 * Reads and writes rows of the sales-partner customer access table through the static SqlAccessor,
 * reached through one lazily created shared instance. Each method builds its SQL as text: ids are
 * put in with FormatTo or by concatenation, and the partner id in GetGesperrtenFirmen is first
 * passed through clsConvertor.SqlStr.
 */
using System.Collections.Generic;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.Data.Entities.VPKundenZugriff;
using lanneno.SQL.Entities;
using ErrorOr;
using lanneno.Extensions;


namespace lanneno.Data.Repositories.VPKundenZugriff
{
  /// <summary>
  /// Repository for the customer access of sales partners.
  /// </summary>
  public class VertriebspartnerKundenZugriffRepository
  {
    private static VertriebspartnerKundenZugriffRepository _current;

    /// <summary>
    /// The constructor is private, so Current is the only way to get an instance.
    /// </summary>
    private VertriebspartnerKundenZugriffRepository()
    {
    }

    public static VertriebspartnerKundenZugriffRepository Current
    {
      // The instance is created on the first read of Current and then reused.
      get { return _current ?? (_current = new VertriebspartnerKundenZugriffRepository()); }
    }

    public List<VertriebspartnerKundenZugriff> Get()
    {
      return SqlAccessor.GetList<VertriebspartnerKundenZugriff>("SELECT * FROM tBl_VPKundenZugriff");
    }

    public List<VertriebspartnerKundenZugriff> Get(long firmaId)
    {
      // The table name comes from Tabelle.VPKundenZugriff.name rather than a literal, and one
      // firm's rows are sorted by Name.
      return SqlAccessor.GetList<VertriebspartnerKundenZugriff>("SELECT * FROM {0} WHERE FirmenID = {1} ORDER BY Name".FormatTo(Tabelle.VPKundenZugriff.name, firmaId));
    }

    public bool VertriebspartnerKundenZugriffExists(long firmaID, long userID)
    {
      // userID is matched against the VPID column, and any count of one or more gives true.
      return SqlAccessor.GetValue<int>("SELECT COUNT(*) FROM tBl_VPKundenZugriff WHERE FirmenID = {0} AND VPID = {1}".FormatTo(firmaID, userID)) > 0;
    }

    public TableSchema GetTableSchema()
    {
      // The table name is resolved from the entity type by EntityManager.
      return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(VertriebspartnerKundenZugriff)));
    }

    public List<long> GetGesperrtenFirmen(string vpid)
    {
      return SqlAccessor.GetList<long>("SELECT FirmenID FROM tBl_VPKundenZugriff WHERE VPID = " + clsConvertor.SqlStr(vpid));
    }

    public void Save(VertriebspartnerKundenZugriff vertriebspartnerKundenZugriff)
    {
      SqlAccessor.Save(vertriebspartnerKundenZugriff);
    }
  }
}
