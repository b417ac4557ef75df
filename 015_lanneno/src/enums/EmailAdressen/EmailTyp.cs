using System.ComponentModel;

namespace lanneno.enums.EmailAdressen
{
    /// <summary>
    /// Description is the label shown for each kind of address.
    /// </summary>
    public enum EmailTyp
    {
        [Description("E-Mail")]
        Email = 1,
        [Description("Rechnungsadresse")]
        EmailRechnungsversand = 2,
        [Description("Mahnungsadresse")]
        EmailMahnungsversand = 3,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Standard")]
        Standard = 4,
        [Description("Zgb")]
        Zgb = 5,
    }
}
