using System.ComponentModel;

namespace lanneno.enums.Provision
{
    /// <summary>
    /// Values are ordinals, not rates; the rate is only in the Description.
    /// </summary>
    public enum Mehrwertsteuer
    {
        [Description("19%")]
        NeunzehnProzentMehrwertsteuer = 1,
        [Description("16%")]
        SechzehnProzentMehrwertsteuer = 2,
        [Description("7%")]
        SiebenProzentMehrwertsteuer = 3,
        [Description("0%")]
        KeineMehrwertsteuer = 4
    }
}
