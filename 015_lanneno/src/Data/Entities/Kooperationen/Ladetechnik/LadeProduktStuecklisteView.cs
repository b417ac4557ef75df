using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.Ladetechnik;

/// <summary>
/// Verkettung von LadeProduktView+SonderkonditionLadeStuecklisteRabatt
/// </summary>
public class LadeProduktStuecklisteView : ILadetechnikProduktView
{
    /// <summary>
    /// IDParent
    /// </summary>
    public long IDParent { get; set; }

    /// <summary>
    /// IDProduct
    /// </summary>
    public long IDProduct { get; set; }


    /// <summary>
    /// LadeRabatt
    /// </summary>
    public SonderkonditionLadeStuecklisteRabatt LadeProduktStuecklisteRabatt { get; set; }

    /// <summary>
    /// ID
    /// </summary>
    public long ID { get; set; }

    /// <summary>
    /// Hersteller
    /// </summary>
    public string Hersteller { get; set; }

    /// <summary>
    /// ProduktNr
    /// </summary>
    public string ProduktNr { get; set; }

    /// <summary>
    /// Bezeichnung
    /// </summary>
    public string Bezeichnung { get; set; }
    /// <summary>
    /// Stored as a fraction, because the P format multiplies by 100: 0.15 shows as about 15 %, with
    /// the symbol and spacing set by the current culture.
    /// </summary>
    public decimal Rabatt { get; set; }

    //from Rabatt
    public int LadeRabattID { get; set; }

    /// <summary>
    /// RabattString
    /// </summary>
    public string RabattString
    {
        get
        {
            // A zero discount yields an empty string, so Benennung then ends with a trailing
            // space.
            return Rabatt!=0
                ? $"RABATT: {Rabatt:P}"
                : "";
        }
    }

    public string Benennung
    {
        get
        {
            // Unlike LadeProduktView this puts IDProduct between maker and name, not ProduktNr.
            // Example: maker "A", IDProduct 42, name "Box", Rabatt 0.1 gives "A 42 Box RABATT:
            // 10.00 %" in a culture with that format.
            return $"{Hersteller} {IDProduct} {Bezeichnung} {RabattString}";
        }
    }
}
