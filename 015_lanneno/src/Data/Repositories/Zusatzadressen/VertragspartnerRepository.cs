/*
 * Reads and inserts contract-partner address rows for one IDAbnahmestelle and product, using
 * static methods only. Insert builds its INSERT statement as text: it passes every string field
 * through SqlText to double single quotes, and it writes 0 when IDAnrede has no value.
 */
using lanneno.Data.Entities.Zusatzadressen;
using lanneno.SQL;
using lanneno.Extensions;
using lanneno.SQL.Entities;
using ErrorOr;


namespace lanneno.Data.Repositories.Zusatzadressen
{
  /// <summary>
  /// Repository
  /// </summary>
  public class VertragspartnerRepository
  {
    public static Vertragspartner GetVertragspartner(long idAbnahmestelle, enumProduct produkt)
    {
      // The placeholders are numbered against the argument order: {0} is the product id and {1} is
      // the IDAbnahmestelle.
      return SqlAccessor.GetEntity<Vertragspartner>(
                  "SELECT * FROM tB_Zusatzadressen_Vertragsparter WHERE IDAbnahmestelle = {1} AND ProduktID = {0}".FormatTo(
                      (int)produkt, idAbnahmestelle));
    }

    public static Vertragspartner Insert(Vertragspartner vertragspartner)
    {
      // A null IDAnrede becomes 0, so the Anrede column always gets a number.
      var anrede = vertragspartner.IDAnrede.HasValue ? vertragspartner.IDAnrede : 0;

      // ProduktID and IDAbnahmestelle go in unquoted, while every other value, including Anrede,
      // is wrapped in single quotes.
      var sqlStr = @"INSERT INTO [tB_Zusatzadressen_Vertragsparter] (ProduktID, IDAbnahmestelle, PLZ, Ort, Strasse, Hausnr, Vorname, Nachname, Anrede, Firma, Adress_Zussatz, Titel) 
                     VALUES({0},{1},'{2}', '{3}', '{4}','{5}', '{6}','{7}','{8}', '{9}', '{10}', '{11}')".FormatTo(
                      vertragspartner.ProduktID,
                      vertragspartner.IDAbnahmestelle,
                      SqlText(vertragspartner.PLZ),
                      SqlText(vertragspartner.Ort),
                      SqlText(vertragspartner.Straße),
                      SqlText(vertragspartner.Hausnr),
                      SqlText(vertragspartner.Vorname),
                      SqlText(vertragspartner.Nachname),
                      anrede,
                      SqlText(vertragspartner.Firma),
                      SqlText(vertragspartner.Adress_Zussatz),
                      SqlText(vertragspartner.Titel));

      SqlAccessor.ExecuteSQL(sqlStr);
      // The input object is returned unchanged, because no generated key or other database value
      // is read back.
      return vertragspartner;
    }

    private static string SqlText(object value)
    {
      // Doubles each apostrophe so that Rue d'Or becomes Rue d''Or and the quoted SQL literal
      // stays intact. The ?. operator keeps null as null.
      return value?.ToString().Replace("'", "''");
    }
  }
}
