/*
 * Product ids, each member carrying a DescriptionAttribute whose text can differ from its name, as
 * SmartMeter's "Strom MSB" and eTankstelle's "e.Tankstellen" show. Values 0–5 and 10 stand apart.
 * From 11 to 79 the members run in name order, with 21 and 23 unused, and 80 to 85 follow outside
 * that order.
 */
using System.ComponentModel;

/// <summary>
/// Zero is Invalid, so an unassigned enumProduct field reads as Invalid rather than any product.
/// </summary>
public enum enumProduct 
{
    [Description("")]
    Invalid = 0,
    [Description("Strom")]
    Strom = 1,
    [Description("Gas")]
    Gas = 2,
    /// <summary>
    /// SmartMeter is 3, the same number as Smartmeter in Produkttyp; the two enums are separate
    /// types and need an explicit cast between them.
    /// </summary>
    [Description("Strom MSB")]
    SmartMeter = 3,
		[Description("e.Tankstellen")]
		eTankstelle = 4,
    /// <summary>
    /// Casting by value is not safe across enums: Produkttyp.MESSUNG (5) becomes LED here, not
    /// MESSUNG (36).
    /// </summary>
    [Description("LED")]
    LED = 5,
    /// <summary>
    /// Strom_Gas at 10 is a product id of its own, not the flag combination Strom | Gas, which
    /// would be 3 and give SmartMeter.
    /// </summary>
    [Description("Strom und Gas")]
    Strom_Gas = 10,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    [Description("ASP")]
    ASP = 11,
    [Description("Accident")]
    Accident = 12,
    [Description("Auswahl")]
    Auswahl = 13,
    [Description("Branchenzugehoerigkeit")]
    Branchenzugehoerigkeit = 14,
    [Description("Börse")]
    Börse = 15,
    [Description("COMPANY_SERVICES")]
    COMPANY_SERVICES = 16,
    [Description("CloseIT")]
    CloseIT = 17,
    [Description("CloseSvelte")]
    CloseSvelte = 18,
    [Description("Collect")]
    Collect = 19,
    [Description("EAS")]
    EAS = 20,
    /// <summary>
    /// Electricity (22) and Strom (1) are distinct values, so a comparison by value never treats
    /// them as equal.
    /// </summary>
    [Description("Electricity")]
    Electricity = 22,
    [Description("Firma")]
    Firma = 24,
    [Description("Homepage")]
    Homepage = 25,
    [Description("ILX")]
    ILX = 26,
    [Description("Immosso")]
    Immosso = 27,
    [Description("Insolvenzbuch")]
    Insolvenzbuch = 28,
    [Description("KeinProdukt")]
    KeinProdukt = 29,
    [Description("Kreditkarte")]
    Kreditkarte = 30,
    [Description("LADE")]
    LADE = 31,
    [Description("LADETECHNIK")]
    LADETECHNIK = 32,
    [Description("LadeAS")]
    LadeAS = 33,
    [Description("LadestationBestellung")]
    LadestationBestellung = 34,
    [Description("MASTER")]
    MASTER = 35,
    [Description("MESSUNG")]
    MESSUNG = 36,
    [Description("MGM")]
    MGM = 37,
    [Description("Mailarchiv")]
    Mailarchiv = 38,
    [Description("Mailmodul")]
    Mailmodul = 39,
    [Description("Mandantenverwaltung")]
    Mandantenverwaltung = 40,
    [Description("Messstellenbetrieb")]
    Messstellenbetrieb = 41,
    [Description("Mietstrom")]
    Mietstrom = 42,
    [Description("MobilfunkZuhause")]
    MobilfunkZuhause = 43,
    [Description("NBE")]
    NBE = 44,
    [Description("NEAS")]
    NEAS = 45,
    /// <summary>
    /// NULL (46), None (47), KeinProdukt (29), and Unbekannt, Undefined and Unknown (65–67) are all
    /// non-zero, so none of them equals the default value Invalid.
    /// </summary>
    [Description("NULL")]
    NULL = 46,
    [Description("None")]
    None = 47,
    [Description("NurMengenprognose")]
    NurMengenprognose = 48,
    [Description("Pkv")]
    Pkv = 49,
    [Description("Raffineriemittel")]
    Raffineriemittel = 50,
    [Description("Ratenzahlung")]
    Ratenzahlung = 51,
    [Description("Rohstoff")]
    Rohstoff = 52,
    [Description("SEPA")]
    SEPA = 53,
    [Description("SLP")]
    SLP = 54,
    [Description("SSB")]
    SSB = 55,
    [Description("Sefz")]
    Sefz = 56,
    [Description("Sgas")]
    Sgas = 57,
    [Description("Sh20")]
    Sh20 = 58,
    [Description("Smartmeter_Gas")]
    Smartmeter_Gas = 59,
    [Description("Summierung")]
    Summierung = 60,
    [Description("Sztrom")]
    Sztrom = 61,
    [Description("Tax")]
    Tax = 62,
    [Description("Telekom")]
    Telekom = 63,
    [Description("TkSonstige")]
    TkSonstige = 64,
    [Description("Unbekannt")]
    Unbekannt = 65,
    [Description("Undefined")]
    Undefined = 66,
    [Description("Unknown")]
    Unknown = 67,
    [Description("VEC")]
    VEC = 68,
    [Description("VEC_A_SERIE")]
    VEC_A_SERIE = 69,
    [Description("VEC_B_SERIE")]
    VEC_B_SERIE = 70,
    [Description("Verwaltung")]
    Verwaltung = 71,
    [Description("VoIP")]
    VoIP = 72,
    [Description("Vpcloud")]
    Vpcloud = 73,
    [Description("WEVSoftware")]
    WEVSoftware = 74,
    [Description("Waerme")]
    Waerme = 75,
    [Description("Wasser")]
    Wasser = 76,
    [Description("ZEP")]
    ZEP = 77,
    [Description("ZwischenstaatlicheVerbaende")]
    ZwischenstaatlicheVerbaende = 78,
    [Description("nepos")]
    nepos = 79,
    // added: used by 016 VertragsstrafenEditForm, value not known
    [Description("DienstleistungStrom")]
    DienstleistungStrom = 80,
    [Description("DienstleistungGas")]
    DienstleistungGas = 81,
    // added: used by 016 frmSmartmeterAS (partner assignment of extra delivery points), value not known
    [Description("AddEntnahmestellen")]
    AddEntnahmestellen = 82,
    // added: used by 016 frmKooperationsEdit (contract product pages), values not known
    [Description("Statistiken")]
    Statistiken = 83,
    [Description("Webseite")]
    Webseite = 84,
    [Description("Bewertungen")]
    Bewertungen = 85,
}
