/*
 * Commission partner; the first member is 0 and so the default, MET is 1.
 */
using System.ComponentModel;

namespace lanneno.enums
{
    public enum PartnerProvision
    {
        [Description("lanneno")]
        LANNENO = 0,

        [Description("Met")]
        MET = 1,
    }
}
