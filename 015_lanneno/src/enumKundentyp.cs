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
}
