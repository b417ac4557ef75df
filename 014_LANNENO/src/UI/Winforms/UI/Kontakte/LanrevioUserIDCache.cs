using System;

namespace LANNENO.UI.Winforms.UI.Kontakte
{
    /// <summary>
    /// Cached (in einer Anwendung) die User-ID vom LANREVIO.
    /// </summary>
    public static class LanrevioUserIDCache
    {
        /// <summary>
        /// Zuletzt gecachte User-ID
        /// </summary>
        public static Int64 LanrevioUserID { get; set; }
    }
}
