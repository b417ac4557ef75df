/*
 * Meter types kME = 1 and iMS = 2, names kept in their given casing.
 */
namespace lanneno.enums.FirstSale
{
    public enum Zaehlertyp
    {
        kME = 1,
        iMS = 2
    }
}
