using lanneno.Data.UserAgreement;
using lanneno.SQL.SQLHelpers;
using System;
using System.Data;
using System.Text;

/// <summary>
/// Datenstruktur AS Verbrauchsklasse
/// tblAS_Verbrauchklasse
/// </summary>
[Serializable]
public struct AsVerbrauchsklasse
{
    /// <summary>
    /// Eindeutiger schlüssel des Satzes
    /// </summary>
    public int IdVerbrauchsklasse;

    /// <summary>
    /// Produkttyp
    /// </summary>
    public enumProduct IdProduct;

    /// <summary>
    /// Kennzeichen
    /// </summary>
    public string VkKennzeichen;

    /// <summary>
    /// Gültigkeitsdatum
    /// </summary>
    public DateTime giltAb;
    /// <summary>
    /// Initiiert anhand des übergebenen Datenatzes
    /// </summary>
    public AsVerbrauchsklasse(DataRow Row)
    {
        // Column names come from the field names via nameof; renaming a field breaks reading
        // unless the column is renamed too.
        IdVerbrauchsklasse = clsConvertor.ADOInt(Row[$"{nameof(IdVerbrauchsklasse)}"]);
        // The integer is cast to the enum without checking, so unknown values pass through as
        // undefined enum values.
        IdProduct = (enumProduct)clsConvertor.ADOInt(Row[$"{nameof(IdProduct)}"]);
        VkKennzeichen = clsConvertor.ADOString(Row[$"{nameof(VkKennzeichen)}"]);
        giltAb = clsConvertor.ADODateTime(Row[$"{nameof(giltAb)}"]);

    }

    /// <summary>
    /// Textrepräsenation des Exemplars
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        var sb = new StringBuilder($"{nameof(AsVerbrauchsklasse)}:");
        sb.Append(VkKennzeichen);
        sb.Append($":{IdProduct}");
        return sb.ToString();
    }
}
