using System.Collections.Generic;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.Ladetechnik;

/// <summary>
/// Verkettung von LadeProduktView+SonderkonditionLadeProduktRabatt
/// </summary>
public class LadeProduktView : ILadetechnikProduktView
{
    /// <summary>
    /// LadeRabatt
    /// </summary>
    public SonderkonditionLadeProduktRabatt LadeProduktRabatt { get; set; }

    /// <summary>
    /// Parts list of this product; nothing here creates it, so it stays null until assigned.
    /// </summary>
    public List<LadeProduktStuecklisteView> Stueckliste { get; set; }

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
    /// Fraction, not percent: 0.2 is rendered by RabattString as 20 % under the P format.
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
            return Rabatt != 0
                ? $"RABATT: {Rabatt:P}"
                : "";
        }
    }

    public string Benennung
    {
        get
        {
            // Plain concatenation turns null parts into empty text, so missing fields leave
            // doubled spaces instead of throwing.
            return Hersteller + " " + ProduktNr + " " + Bezeichnung + " " + RabattString;
        }
    }
}
