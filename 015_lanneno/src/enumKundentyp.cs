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
}
