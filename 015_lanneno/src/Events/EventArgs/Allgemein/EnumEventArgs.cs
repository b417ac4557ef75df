/*
 * Generic event args carrying one value; the constraint allows only enum types as TEnum.
 */
using System;

namespace lanneno.Events.EventArgs.Allgemein
{
    public class EnumEventArgs<TEnum> : System.EventArgs where TEnum : Enum
    {
        public TEnum Wert { get; set; }

        public EnumEventArgs(TEnum wert)
        {
            this.Wert = wert;
        }
    }
}
