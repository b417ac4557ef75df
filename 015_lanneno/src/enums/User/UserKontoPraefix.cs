using System.ComponentModel;

namespace lanneno.enums.User
{
    /// <summary>
    /// The account number prefix appears only in the Description, never in the value.
    /// </summary>
    public enum UserKontoPraefix
    {
        [Description("Standard - 700000")]
        Standard = 1,
        [Description("Kleinunternehmer - 800000")]
        Kleinunternehmer = 2,
        [Description("Ausnahme - 900000")]
        Ausnahme = 3,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Vertriebspartner")]
        Vertriebspartner = 4,
    }
}
