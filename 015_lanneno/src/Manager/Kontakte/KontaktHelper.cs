/*
 * Turns contact message text into a red Verdana HTML fragment, and checks a contact's creator ID
 * against a configured read-only creator to classify it.
 */
using System;
using lanneno.Konfiguration;

namespace lanneno.Manager.Kontakte
{
    public static class KontaktHelper
    {
        public const string LeereNachrichtDefaultText = "--kein Inhalt--";

        /// <summary>
        /// Returns the literal text "HTML" for a null message. Otherwise it converts line breaks to
        /// &lt;br /&gt; tags and wraps the whole text in one styled span.
        /// </summary>
        public static String GetHtmlTextForKontakt(string nachricht)
        {
            var nachrichtHtml = "HTML";

            if (nachricht != null)
            {
                // Environment.NewLine is replaced first so that a CRLF pair becomes a single tag
                // where that is the system newline. The second pass then catches bare LF breaks.
                var replacedNachricht = nachricht.Replace(Environment.NewLine, "<br />").Replace("\n", "<br />");

                nachrichtHtml = "<span style=\"font-family: Verdana; font-size: 12px; font-weight: normal; color: Red;\">"
                                + replacedNachricht
                                + "</span>";
            }

            return nachrichtHtml;
        }


        public static bool KontaktIsHTMLKontakt(string nachricht, long angelegtVon)
        {
            if (nachricht != null)
            {
                var kontaktLANREVIOReadonly =
                    KonfigurationService.Instance.GetValue<long>("Kontakt_AngelegtVon_LANREVIO_Readonly", true);
                // A contact counts as HTML only if it comes from the read-only creator and
                // contains a span close or <br /> tag, the markers GetHtmlTextForKontakt produces.
                return (angelegtVon == kontaktLANREVIOReadonly && (nachricht.Contains("</span>") ||
                                                               nachricht.Contains("<br />")));
            }

            return false;
        }

        public static bool KontaktIsLANREVIOReadonlyKontakt(long angelegtVon)
        {
            var kontaktLANREVIOReadonly =
                KonfigurationService.Instance.GetValue<long>("Kontakt_AngelegtVon_LANREVIO_Readonly", true);
            return angelegtVon == kontaktLANREVIOReadonly;
        }
    }
}
