using lanneno.Data.ProvisionTyp;
using lanneno.SQL.SQLHelpers;
using System;
using System.Data;

/// <summary>
/// Datenstruktur der Provisionsstufe
/// tbl_ProvisionsStufe
/// </summary>
[Serializable]
public struct ProvisionsStufe
{
    /// <summary>
    /// Schlüssel des Exemplars
    /// </summary>
    public int IdProvisionsStufe;

    /// <summary>
    /// Welche Abrechnungsart wird mit diesem Satz abgedeckt?
    /// </summary>
    public enumProvisionAbrechnungsLevel Abrechnungslevel;

    /// <summary>
    /// Produktreferenz
    /// </summary>
    public enumProduct Product;

    /// <summary>
    /// Provisiontyp
    /// </summary>
    public enumProvisionTyp ProvisionTyp;

    /// <summary>
    /// Bezeichnung
    /// </summary>
    public string Beschreibung;

    /// <summary>
    /// Prozentsatz in Note
    /// </summary>
    public decimal ProzentStufe;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="Row"></param>
    public ProvisionsStufe(DataRow Row)
    {
        // Field names double as column names; the three enum casts are not validated.
        IdProvisionsStufe = clsConvertor.ADOInt(Row[$"{nameof(IdProvisionsStufe)}"]);
        Abrechnungslevel = (enumProvisionAbrechnungsLevel)clsConvertor.ADOInt(Row[$"{nameof(Abrechnungslevel)}"]);
        Product = (enumProduct)clsConvertor.ADOInt(Row[$"{nameof(Product)}"]);
        ProvisionTyp = (enumProvisionTyp)clsConvertor.ADOInt(Row[$"{nameof(ProvisionTyp)}"]);
        Beschreibung = clsConvertor.ADOString(Row[$"{nameof(Beschreibung)}"]);
        // Read as a plain decimal; the scale, fraction or percent, depends on how the table stores
        // it.
        ProzentStufe = clsConvertor.ADODecimal(Row[$"{nameof(ProzentStufe)}"]);

    }
}
