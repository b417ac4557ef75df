/*
 * Enumerates campaign and lead-source codes as short values.
 */
namespace lanneno.Data.Firma;

/// <summary>
/// The short base type keeps every value within 16 bits.
/// </summary>
public enum Aktion : short
{
    Standard = 0,
    FuS_TM = 1,
    SWG_13Prozent = 2,
    FuS_TM_2014_KA = 3,
    MELNORIO_TG = 4,
    MELNORIO_13Prozent_14 = 5,
    Event = 6,
    Starcom = 7,
    FuS_TM_10_11 = 8,
    Inbound = 9,
    FuS_TM_2014_FR = 10,
    Kooperation = 11,
    KD_Empfehlung = 12,
    BNI = 13,
    FuS_TelTerminierung = 14,
    /// <summary>
    /// 15 is not used; numbering jumps from 14 to 16.
    /// </summary>
    Kaltakquise = 16,
    Hotline = 17,
    FuS_TelkoTermin = 18,
    FuS_TM_Akquise_2017 = 19,
    Homepage = 20,
    HandwerkerFunkgruppe = 21,
    SPA_Service = 22,
    DEG = 23,
    ECOOP = 24,
    Zalvenia = 25,
    GoogleAdWords = 26,
    FuS_Telko_Verbrauch = 27,
    FuS_Telko_LDS = 28,
    Galdarel = 29,
    InsoPortal = 30,
    Rentalin = 31,
    /// <summary>
    /// Alle is 100, set apart from the single codes 0 to 31.
    /// </summary>
    Alle = 100
}
