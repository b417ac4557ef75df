/*
 * Voltage levels numbered from low (NS = 1) up to high (HS = 3), the reverse of GasDruckstufe.
 */
using System.ComponentModel;

namespace lanneno.enums.Netztyp
{
    public enum Spannungsebene
    {
        [Description("Niederspannungsnetz")]
        NS = 1,
        [Description("Mittelspannungsnetz")]
        MS = 2,
        [Description("Hochspannungsnetz")]
        HS = 3
    }
}
