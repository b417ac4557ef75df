namespace lanneno.Data.Entities.AS;

/// <summary>
/// Die Produkttypen, siehe Tabelle tblLookUp_Produkt.
/// </summary>
public enum Produkttyp
{
    /// <summary>
    /// Values must match tblLookUp_Produkt. EMobilität is 4, the same number as
    /// enumProduct.eTankstelle.
    /// </summary>
    Strom = 1,
    Erdgas = 2,
    Smartmeter = 3,
    EMobilität = 4,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    MESSUNG = 5,
}
