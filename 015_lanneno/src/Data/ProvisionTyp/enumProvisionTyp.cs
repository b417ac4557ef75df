namespace lanneno.Data.ProvisionTyp;

/// <summary>
/// Commission types grouped in blocks: 100s power, 200s gas, 300s smart meter, 10000s bonuses.
/// </summary>
public enum enumProvisionTyp
{
    Invalid = 0,
    Any = 1,

    StromAP      = 100,
    StromBP      = 101,
    GasAP        = 200,
    GasBP        = 201,
    SmartmeterAP = 300,
    SmartmeterBP = 301,
    TopBonus     = 10000,
    SuperBonus   = 10001,
    // Added for callers in 014/016; the number is the next free one, not taken from the database.
    Geraete = 10002,
    Strom_AM = 10003,
    VorOrt_Aussendienst = 10004,
    VorOrt_Telesales = 10005,
}
