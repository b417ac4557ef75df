/*
 * Bit-flag control permissions; the values are distinct powers of two, so they combine with
 * bitwise OR.
 */
using System;

namespace lanneno.UI.ConsumptionControl
{
    [Flags] //!! Flag-Attribut ist wichtig
    public enum ControlRights
    {
        None = 0x0,
        ShowContent = 0x1,
        ShowConsumption = 0x2,
        ShowRiskCapital = 0x4,
        ShowInfo = 0x8
    }
}
