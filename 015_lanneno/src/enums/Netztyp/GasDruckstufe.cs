/*
 * Gas pressure levels numbered from high (HD = 1) down to low (ND = 3).
 */
using System.ComponentModel;

namespace lanneno.enums.Netztyp
{
    public enum GasDruckstufe
    {
        [Description("Hochdruck")]
        HD = 1,
        [Description("Mitteldruck")]
        MD = 2,
        [Description("Niederdruck")]
        ND = 3
    }
}
