using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.Ladetechnik;

/// <summary>
/// SonderkonditionLadeStuecklisteRabatt
/// </summary>
/// <remarks>tblSonderkonditionenLadeStuecklisteRabatt</remarks>
[TableName("tblSonderkonditionenLadeStuecklisteRabatt")]
public class SonderkonditionLadeStuecklisteRabatt : ISonderkonditionLadetechnikRabatt
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [DisplayOnly]
    public int SonderkonditionenLadetechnikRabattID
    {
        // Exposes SonderkonditionenLadeStuecklisteRabattID under the interface name shared with
        // SonderkonditionLadeProduktRabatt. Same backing value; DisplayOnly, while the
        // auto-increment property below holds the PrimaryKeyAutoIncrement attribute.
        get { return SonderkonditionenLadeStuecklisteRabattID; }
        set { SonderkonditionenLadeStuecklisteRabattID = value; }
    }

    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [DisplayOnly]
    public long LadeProduktID
    {
        // Maps the interface's LadeProduktID onto LadeProduktStuecklisteID, so in this table the
        // value refers to a parts-list entry, not to a product. Writing it overwrites
        // LadeProduktStuecklisteID.
        get { return LadeProduktStuecklisteID; }
        set { LadeProduktStuecklisteID = value; }
    }

    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int SonderkonditionenLadeStuecklisteRabattID { get; set; }


    /// <summary>
    /// LadeProduktID
    /// </summary>
    public long LadeProduktStuecklisteID { get; set; }

    /// <summary>
    /// SonderkonditionenLadetechnikID
    /// </summary>
    public int SonderkonditionenLadetechnikID { get; set; }

    /// <summary>
    /// Rabatt
    /// </summary>
    public decimal Rabatt { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="SonderkonditionLadeStuecklisteRabatt" /> class.
    /// </summary>
    public SonderkonditionLadeStuecklisteRabatt()
    {
    }
}
