/*
 * Flag rights: 3 means ShowVertriebsregion and ChangeVertriebsregion together, and 0 means none.
 */
using System;

namespace lanneno.enums
{
    [Flags]
    public enum VertriebsregionRechte
    {
        NoRights = 0,
        ShowVertriebsregion = 1,
        ChangeVertriebsregion = 2
    }
}
