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
        Warning = 3
    }
}
