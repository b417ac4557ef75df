/*
 * Gas tariffs 1–7; edynamic and edynamic_Erdgas_ZV are separate values, 4 and 3.
 */
namespace lanneno.enums.Tarif
{
    public enum GasTarife
    {
        evariabel_Erdgas = 1,
        efix = 2,
        edynamic_Erdgas_ZV = 3,
        edynamic = 4,
        lanvedex_privat_Ökogas = 5,//EÖko
        lanvedex_privat_Erdgas_historisch = 6,
        evariabel_Erdgas_VIP = 7
    }
}
