/*
 * Tariff add-ons numbered 2–7; 0 and 1 name no member.
 */
namespace lanneno.enums.Tarif
{
    public enum Tarifzusatz
    {
        ÖkoStromPlus = 2,
        ÖkoStrom = 3,
        ÖkoGasPlus = 4,
        ÖkoGas = 5,
        CleanEnergyStrom = 6,
        CleanEnergyGas = 7
    }
}
