/*
 * Maps tblRechnungsadresse and exposes it through both IAenderungsInformation and
 * Adresse.IAdresse. Most columns are plain public properties. Four IAdresse members have names
 * that differ from the columns, so they are implemented explicitly and forward to those columns.
 * Code that uses the interface therefore reads and writes the same stored values as code that uses
 * the class.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Extensions;

using System;

namespace lanneno.Data.Entities.Zusatzadressen
{
  [TableName("tblRechnungsadresse")]
  public class Rechnungsadresse : IAenderungsInformation, Adresse.IAdresse
  {
    [DisplayOnly]
    public string Produkt { get; set; }
    [DisplayOnly]
    public string Anrede { get; set; }
    [DisplayOnly]
    public string LKZ { get; set; }

    #region IAdresse

    [PrimaryKeyAutoIncrement]
    public long ID { get; set; }
    public long? IDAbnahmestelle { get; set; }
    public long? IDFirma { get; set; }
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
    public int? ProduktID { get; set; }
    public string Individuelle_Anrede { get; set; }
    public string Postfach { get; set; }
    public long LaenderkennzeichenID { get; set; }
    public DateTime AngelegtAm { get; set; }
    public long AngelegtVon { get; set; }
    public DateTime BearbeitetAm { get; set; }
    public long BearbeitetVon { get; set; }

    #endregion IAdresse

    #region lanneno.Data.Entities.Adresse.IAdresse

    /// <summary>
    /// The long ID is converted with the ToInt extension on read and widened implicitly from int on
    /// write, so setting 42 through the interface stores 42L.
    /// </summary>
    int lanneno.Data.Entities.Adresse.IAdresse.PrimaryKeyID { get => ID.ToInt(); set => ID = value; }
    string Adresse.IAdresse.Strasse { get => Straße; set => Straße = value; }
    string Adresse.IAdresse.HausNummer { get => Hausnr; set => Hausnr = value; }
    /// <summary>
    /// The interface spells AdressZusatz without the doubled s used by the column property.
    /// </summary>
    string Adresse.IAdresse.AdressZusatz { get => Adress_Zussatz; set => Adress_Zussatz = value; }

    #endregion lanneno.Data.Entities.Adresse.IAdresse

    [DisplayOnly]
    public string HausNummerZusatz { get; set; }
  }
}
