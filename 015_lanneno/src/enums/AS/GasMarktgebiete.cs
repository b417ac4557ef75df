/*
 * Three market areas numbered 1–3; a default 0 matches no member.
 */
namespace lanneno.enums.AS
{
    public enum GasMarktgebiete
    {
        NetConnectEurope = 1,
        GasPool = 2,
        TradingHubEurope = 3
    }
}
