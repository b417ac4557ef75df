using System.ComponentModel;

namespace lanneno.Mathematics
{
    /// <summary>
    /// Numbering starts at 1, so an unset value (0) matches no member.
    /// </summary>
    public enum ZeitraumResult
    {
        [Description("Erfolgreich")]
        Success = 1,
        [Description("Nicht Erfolgreich")]
        Failure = 2,
        [Description("Warnung")]
        Warning = 3,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        [Description("FalscheEingabe")]
        FalscheEingabe = 4,
        [Description("MeldungHinweis")]
        MeldungHinweis = 5,
        [Description("OverlapError")]
        OverlapError = 6,
        [Description("OverlapWarning")]
        OverlapWarning = 7,
    }
}
