/*
 * Dynamic-tariff actions; HandlingFee is 0 and so the default value.
 */
namespace lanneno.enums.Abnahmestellen.DynamischeTarife
{
    public enum DynamischeTarifeAktion
    {
        HandlingFee = 0,
        RisikoZuschlag = 1,
    }
}
