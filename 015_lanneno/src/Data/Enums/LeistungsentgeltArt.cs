namespace lanneno.Data.Enums;

/// <summary>
/// States when a service fee may be raised; values start at 1.
/// </summary>
public enum LeistungsentgeltArt
{
    KeineErhoehungMoeglich = 1,
    ErhoehungAusserhalbErstlaufzeitMoeglich = 2,
    ErhoehungImmerMoeglich = 3,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    Strom_und_Gas = 4,
}
