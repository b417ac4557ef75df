using lanneno.Data.UserAgreement;
using System;

/// <summary>
/// Datenstruktur einer Assorted Services Referenz
/// </summary>
[Serializable]
public struct AsRef
{
    /// <summary>
    /// Konstruktor
    /// </summary>
    public AsRef(long asid, enumProduct prod)
    {
        // Fields are public and the struct is copied by value, so changes to a copy do not reach
        // the original.
        Product = prod;
        AsId = asid;
    }

    /// <summary>
    /// Auf welches Produkt wird verwiesen.
    /// </summary>
    public enumProduct Product;

    /// <summary>
    /// Auf welche Produktreferenz wird verwiesen.
    /// </summary>
    public long AsId;
}
