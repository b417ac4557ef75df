using Newtonsoft.Json;
using System.ComponentModel;

namespace lanneno.enums
{
    /// <summary>
    /// Member values are ordinals, not counts; the count is only in the Description.
    /// </summary>
    public enum SucheAnzahl
    {
        [Description("Alle")]
        Alle = 1,

        [Description("10")]
        Zehn = 2,

        [Description("100")]
        Hundert = 3,

        [Description("1000")]
        Tausend = 4,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Erste100")]
        Erste100 = 5,
    }
}
