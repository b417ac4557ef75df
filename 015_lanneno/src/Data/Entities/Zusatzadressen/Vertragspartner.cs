/*
 * Maps tblVertragspartner with the same address fields as Rechnungsadresse, but it has no key
 * attribute and no change stamps, and it does not implement IAdresse despite the region name.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Zusatzadressen
{
  [TableName("tblVertragspartner")]
  public class Vertragspartner
  {
    #region IAdresse

    public int? ProduktID { get; set; }
    public long? IDAbnahmestelle { get; set; }
    public string PLZ { get; set; }
    public string Ort { get; set; }
    public string Straße { get; set; }
    public string Hausnr { get; set; }
    public string Vorname { get; set; }
    public string Nachname { get; set; }
    public int? IDAnrede { get; set; }
    public string Firma { get; set; }
    public string Adress_Zussatz { get; set; }
    public string Titel { get; set; }
    /// <summary>
    /// Erstelldatum is nullable, so a row may have no creation date.
    /// </summary>
    public DateTime? Erstelldatum { get; set; }

    #endregion IAdresse
  }
}
