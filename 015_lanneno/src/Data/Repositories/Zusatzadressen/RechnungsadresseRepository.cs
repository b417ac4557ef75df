/*
 * Reads, saves, deletes and relinks billing address rows of tB_Zusatzadressen_TsRechnung, keyed by
 * IDAbnahmestelle, ProduktID and FirmenID, through one lazily created shared instance. Numeric ids
 * and the product's enum value are concatenated into SQL text and run through SqlAccessor.
 */
using lanneno.Data.Entities.Zusatzadressen;
using System.Collections.Generic;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.Extensions;
using lanneno.SQL.Entities;
using ErrorOr;


namespace lanneno.Data.Repositories.Zusatzadressen
{
    using Rechnungsadresse = lanneno.Data.Entities.Zusatzadressen.Rechnungsadresse;
  /// <summary>
  /// Repository
  /// </summary>
  public class RechnungsadresseRepository
  {

    private static RechnungsadresseRepository _current;

    private RechnungsadresseRepository()
    {
    }

    public static RechnungsadresseRepository Current
    {
      get { return _current ?? (_current = new RechnungsadresseRepository()); }
    }

    public void ChangeRechnungsadresseRef(long alteFirmaID, long neueFirmaID, long asID)
    {
      // Only the rows of this IDAbnahmestelle that still point at the old firm id are moved to the
      // new one. Rows that belong to other firms are left as they are.
      SqlAccessor.Execute("UPDATE tB_Zusatzadressen_TsRechnung SET FirmenID=" + neueFirmaID + " WHERE IDAbnahmestelle=" + asID + " AND FirmenID=" + alteFirmaID);
    }

    public Rechnungsadresse GetRechnungsadresseAbnahmestelle(long asid, enumProduct produkt)
    {
      // Matches a row that has no content for the product: FirmenID is 0 or NULL, PLZ is NULL, '0'
      // or shorter than 5 characters, Ort is empty, and Anrede, Vorname and Nachname are all NULL.
      // Compare GetBefuellteRechnungsadresseAbnahmestelle, which applies no such content filter.
      var sqlQ = "SELECT * FROM tB_Zusatzadressen_TsRechnung WHERE IDAbnahmestelle = " + asid + " AND ProduktID = " + (int)produkt + " AND (FirmenID = 0 OR FirmenID IS NULL) AND(PLZ IS NULL OR PLZ = '0' OR LEN(PLZ) < 5) AND (Ort IS NULL OR Ort = '') AND Anrede IS NULL AND Vorname IS NULL AND Nachname IS NULL";
      return SqlAccessor.GetEntity<Rechnungsadresse>(sqlQ);
    }

    public List<Rechnungsadresse> Get(long firmaID)
    {
      return SqlAccessor.GetList<Rechnungsadresse>("SELECT * FROM tB_Zusatzadressen_TsRechnung WHERE FirmenID = " + firmaID);
    }

    public List<Rechnungsadresse> Get(List<long> abnahmestellen)
    {
      // The WHERE condition on IDAbnahmestelle is generated from the id list by
      // clsSQLGen.CreateSplittedInList.
      return SqlAccessor.GetList<Rechnungsadresse>("SELECT * FROM tB_Zusatzadressen_TsRechnung WHERE " + clsSQLGen.CreateSplittedInList(abnahmestellen, "IDAbnahmestelle", 1000, false, false));
    }

    public TableSchema GetSchema()
    {
      return SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(Rechnungsadresse)));
    }

    public void Delete(Rechnungsadresse rechnungsadresse)
    {
      SqlAccessor.Delete(rechnungsadresse, "IDXBnk3$");
    }

    public Rechnungsadresse Save(Rechnungsadresse rechnungsadresse)
    {
      // The caller gets back the same instance it passed in, after SqlAccessor.Save has processed
      // it.
      SqlAccessor.Save(rechnungsadresse);
      return rechnungsadresse;
    }

    public Rechnungsadresse GetBefuellteRechnungsadresseAbnahmestelle(long asid, enumProduct produkt)
    {
      // This filters only on product and IDAbnahmestelle, so it returns a row whether or not its
      // address fields are filled.
      return SqlAccessor.GetEntity<Rechnungsadresse>("SELECT * FROM tB_Zusatzadressen_TsRechnung WHERE ProduktID = " + (int)produkt + " AND IDAbnahmestelle = " + asid);
    }
  }
}
