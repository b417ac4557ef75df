using System;

namespace lanneno.Manager.Kontakte
{
    /// <summary>
    /// Holds both renderings of one history, filled together by GetKorrespondenzverlauf.
    /// </summary>
    public class KorrespondenzverlaufText
    {
        /// <summary>
        /// Gibt oder setzt den HTML-Text des Korrespondenzverlaufs eines Kontakts.
        /// </summary>
        public string HtmlTextKorrespondenzverlauf { get; set; }

        /// <summary>
        /// Gibt oder setzt den String, welcher den Korrespondenzverlauf widerspiegelt.
        /// </summary>
        public string PlainTextKorrespondenzverlauf { get; set; }
    }
}
