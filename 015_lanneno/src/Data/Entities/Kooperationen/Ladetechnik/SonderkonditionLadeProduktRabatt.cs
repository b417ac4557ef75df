using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.Ladetechnik;

/// <summary>
/// SonderkonditionLadeProduktRabatt
/// </summary>
/// <remarks>tblSonderkonditionenLadeProduktRabatt</remarks>
[TableName("tblSonderkonditionenLadeProduktRabatt")]
public class SonderkonditionLadeProduktRabatt : ISonderkonditionLadetechnikRabatt
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [DisplayOnly]
    public int SonderkonditionenLadetechnikRabattID
    {
        // Alias of SonderkonditionenLadeRabattID so product and parts-list discounts can both be
        // read through ISonderkonditionLadetechnikRabatt. Only the auto-increment property is
        // marked as the key; this one is DisplayOnly. Setting either name changes the other.
        get { return SonderkonditionenLadeRabattID; }
        set { SonderkonditionenLadeRabattID = value; }
    }

    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int SonderkonditionenLadeRabattID { get; set; }


    /// <summary>
    /// LadeProduktID
    /// </summary>
    public long LadeProduktID { get; set; }

    /// <summary>
    /// SonderkonditionenLadetechnikID
    /// </summary>
    public int SonderkonditionenLadetechnikID { get; set; }

    /// <summary>
    /// Rabatt
    /// </summary>
    public decimal Rabatt { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="SonderkonditionLadeProduktRabatt"/> class.
    /// </summary>
    public SonderkonditionLadeProduktRabatt()
    {
    }
}
