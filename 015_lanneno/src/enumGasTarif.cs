/// <summary>
/// Gas tariffs 1 to 7; e_fix and e_dynamic also exist in enumStromTarif with different values.
/// </summary>
public enum enumGasTarif
{
        Invalid = 0,
        EVariabelErdgas = 1,
        e_fix = 2,
        EDynamicErdgasZV = 3,
        e_dynamic = 4,
        LanvedexPrivatÖkogas = 5,
        LanvedexPrivatErdgasHistorisch = 6,
        EVariabelGasVIP = 7
}
