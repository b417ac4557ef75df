/*
 * Invalid is -1, so an unset field (value 0) reads as Firma.
 */
namespace lanneno.Data.Stempel
{
    public enum enumStempelTyp
    {
        Invalid = -1,
        Firma = 0,
        StromAS = 1,
        GasAS = 2,
        Smartmeter = 3
    }
}
