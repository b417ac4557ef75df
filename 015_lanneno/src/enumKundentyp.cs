using System.ComponentModel;

public enum enumKundentyp 
{
        /// <summary>
        /// Invalid is 0 and is the default for an unset customer type.
        /// </summary>
        [Description("Invalid")]
        Invalid = 0,
        [Description("Gewerbekunde")]
        Gewerbekunde = 1,
        [Description("Privatkunde")]
        Privatkunde = 2,
        /// <summary>
        /// Marktpartner is checked by the supply point copy services; 3 is the next free number.
        /// </summary>
        [Description("Marktpartner")]
        Marktpartner = 3,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("Geschaeftskunde")]
        Geschaeftskunde = 4,
        [Description("Industriekunde")]
        Industriekunde = 5,
        [Description("Kunde")]
        Kunde = 6,
}
