/*
 * Electricity tariffs numbered 1, 2 and then 9 to 32. Several names look alike but are distinct
 * values, such as edynamic (16), edynamic_Strom (30) and edynamicStromZV (11).
 */
namespace lanneno.enums.Tarif
{
    public enum StromTarife
    {
        evariabelStrom = 1,
        lanvedexÖkostrom = 2,//EÖko
        /// <summary>
        /// No member holds 3 to 8, so casting those numbers yields unnamed values that
        /// Enum.IsDefined rejects.
        /// </summary>
        egarant = 9,
        ewalz = 10,
        edynamicStromZV = 11,
        efix = 12,
        evariabel_eöko = 13,//EÖko
        efix_eöko = 14,//EÖko
        eindividual_2 = 15,
        edynamic = 16,
        everus_mD = 17,
        etranche = 18,
        eindividual_mD = 19,
        lanvedex_Schwachlaststrom = 20,
        lanvedex_Wärmestrom = 21,
        lanvedex_Schwachlaststrom_eöko = 22,//EÖko
        lanvedex_Wärmestrom_eöko = 23,//EÖko
        lanvedex_privat_Ökostrom = 24,//EÖko
        lanvedex_privat_Schwachlaststrom = 25,
        lanvedex_privat_Wärmestrom = 26,
        lanvedex_Privatstrom_historisch = 27,
        lanvedex_privat_Schwachlaststrom_historisch = 28,
        lanvedex_privat_Wärmestrom_historisch = 29,
        edynamic_Strom = 30,
        eindividual_Strom = 31,
        evariabel_Strom_VIP = 32
    }
}
