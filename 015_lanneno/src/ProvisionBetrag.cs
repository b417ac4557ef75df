using lanneno.Data.Entities.AS;
using lanneno.Data.ProvisionTyp;
using lanneno.SQL.SQLHelpers;
using System;
using System.Data;

/// <summary>
/// Datenstruktur der Provisionsstufen
/// tblProvisionsStufe
/// </summary>
[Serializable]
public struct ProvisionBetrag
{
    /// <summary>
    /// Ursprungsquelle dieses Provisionssatzes
    /// </summary>
    public enumProvisionsBetragSourceType SourceType;

    /// <summary>
    /// Produkt
    /// </summary>
    public enumProduct Product;

    /// <summary>
    /// Schlüssel des Exemplars
    /// </summary>
    public int IdProvisionbetrag;

    /// <summary>
    /// Provisionslevel
    /// </summary>
    public int IdProvisionStufe;

    /// <summary>
    /// Betrag für diesen Satz
    /// </summary>
    public decimal BetragFest;

    /// <summary>
    /// Betrag/KWH
    /// </summary>
    public decimal BetragKwh;

    /// <summary>
    /// Verbrauchsklassenschlüssel
    /// </summary>
    public int IdVerbrauchKlasse;

    /// <summary>
    /// Spezifischer Ab Verbrauchswert
    /// </summary>
    public long abKwh;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="Row"></param>
    public ProvisionBetrag(DataRow Row, enumProvisionsBetragSourceType SourceType)
    {
        // The source table decides which columns exist; each branch reads only the columns of its
        // own table and sets the rest to zero or Invalid.
        switch (SourceType)
        {
            case enumProvisionsBetragSourceType.tblProvisionsBetrag:
                this.SourceType = SourceType;
                // Rows from tblProvisionsBetrag have no product column, so Product stays Invalid
                // and must be resolved through the level.
                Product = enumProduct.Invalid;
                IdProvisionbetrag = clsConvertor.ADOInt(Row[$"{nameof(IdProvisionbetrag)}"]);
                IdProvisionStufe = clsConvertor.ADOInt(Row[$"{nameof(IdProvisionStufe)}"]);
                IdVerbrauchKlasse = clsConvertor.ADOInt(Row[$"{nameof(IdVerbrauchKlasse)}"]);
                abKwh = 0;
                BetragFest = clsConvertor.ADODecimal(Row[$"{nameof(BetragFest)}"]);
                BetragKwh = clsConvertor.ADODecimal(Row[$"{nameof(BetragKwh)}"]);
                break;
            case enumProvisionsBetragSourceType.tblProvisionsBetragNachgereicht:
                this.SourceType = SourceType;
                // Rows that were submitted later carry product and abKwh directly but have no
                // level and no consumption class, so both are zero.
                Product = (enumProduct)clsConvertor.ADOInt(Row[$"{nameof(Product)}"]);
                IdProvisionbetrag = clsConvertor.ADOInt(Row[$"{nameof(IdProvisionbetrag)}"]);
                IdProvisionStufe = 0;
                IdVerbrauchKlasse = 0;
                abKwh = clsConvertor.ADOLong(Row[$"{nameof(abKwh)}"]);
                BetragFest = clsConvertor.ADODecimal(Row[$"{nameof(BetragFest)}"]);
                BetragKwh = clsConvertor.ADODecimal(Row[$"{nameof(BetragKwh)}"]);
                break;
            default:
                // An unknown source type gives an all-zero record marked Invalid instead of an
                // exception; callers have to check SourceType.
                this.SourceType = enumProvisionsBetragSourceType.Invalid;
                Product = enumProduct.Invalid;
                IdProvisionbetrag = 0;
                IdProvisionStufe = 0;
                IdVerbrauchKlasse = 0;
                abKwh = 0;
                BetragFest = 0;
                BetragKwh = 0;
                break;
        }
    }
}

/// <summary>
/// Datenstruktur als Verweis auf ein Betragspaar.
/// </summary>
[Serializable]
public struct ProvisionBetragRef
{
    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="IdProvisionStufe"></param>
    /// <param name="IdVerbrauchsKlasse"></param>
    public ProvisionBetragRef(int IdProvisionStufe, int IdVerbrauchsKlasse)
    {
        // Identifies an amount by the pair of level and consumption class.
        this.IdProvisionStufe = IdProvisionStufe;
        this.IdVerbrauchsKlasse = IdVerbrauchsKlasse;
    }

    /// <summary>
    /// Auf welcher Provisionsstufe liegt diese Provision?
    /// </summary>
    public int IdProvisionStufe;

    /// <summary>
    /// Auf welche Verbrauchsklasse bezieht sich dieser Betrag?
    /// </summary>
    public int IdVerbrauchsKlasse;
}
