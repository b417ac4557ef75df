using lanneno.SQL.SQLHelpers;
using System;
using System.Data;

/// <summary>
/// Datenstruktur Verbrauchsklassen Kategorie
/// tblAS_Verbrauchklasse
/// </summary>
[Serializable]
public struct AsVerbrauchsklasseKategorie
{
    /// <summary>
    /// Eindeutiger Schlüssel des Exemplars
    /// </summary>
    public int IdVerbrauchsklasseKategorie;
    /// <summary>
    /// Verweis auf in welcher Verbrauchsklasse dieser Satz gültig sit
    /// </summary>
    public int IdVerbrauchsklasse;

    /// <summary>
    /// Ab welchem Verbrauch in KWH dieser Satz gilt
    /// </summary>
    public long AbKwhA;

    /// <summary>
    /// Produkt dieses Satzes
    /// </summary>
    public enumProduct IdProduct;

    /// <summary>
    /// Gültig ab
    /// </summary>
    public DateTime giltAb;

    /// <summary>
    /// Initiiert anhand Datenzeile
    /// </summary>
    /// <param name="Row"></param>
    public AsVerbrauchsklasseKategorie(DataRow Row)
    {
        // Column names equal the field names; a rename has to be made in the table too.
        IdVerbrauchsklasseKategorie = clsConvertor.ADOInt(Row[$"{nameof(IdVerbrauchsklasseKategorie)}"]);
        IdVerbrauchsklasse = clsConvertor.ADOInt(Row[$"{nameof(IdVerbrauchsklasse)}"]);
        // Unchecked enum cast; a value outside enumProduct is kept as is.
        IdProduct = (enumProduct)clsConvertor.ADOInt(Row[$"{nameof(IdProduct)}"]);
        giltAb = clsConvertor.ADODateTime(Row[$"{nameof(giltAb)}"]);
        AbKwhA = clsConvertor.ADOLong(Row[$"{nameof(AbKwhA)}"]);
    }
}
