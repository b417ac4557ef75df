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
}
