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
        KeineMehrwertsteuer = 4,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Mehrwersteuer_Sonderregelung")]
        Mehrwersteuer_Sonderregelung = 5,
        [Description("Steurferei")]
        Steurferei = 6,
        [Description("Verminderter_Mehrwertsteuersatz")]
        Verminderter_Mehrwertsteuersatz = 7,
        [Description("Volle_Mehrwertsteuer")]
        Volle_Mehrwertsteuer = 8,
    }
}
