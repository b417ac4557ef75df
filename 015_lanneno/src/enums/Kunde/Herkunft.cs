/*
 * Record origins; Standard is 0 and so the default value.
 */
namespace lanneno.enums.Kunde
{
    public enum Herkunft
    {
        Standard = 0,
        WinFS = 1,
        Hermes = 2
    }
}
