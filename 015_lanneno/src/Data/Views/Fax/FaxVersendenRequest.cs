/*
 * Request to send files by fax; recipient and file list start empty rather than null.
 */
using lanneno.enums.Anschreiben;

namespace lanneno.Data.Views.Fax
{
    public class FaxVersendenRequest
    {
        public string Empfaenger { get; set; } = string.Empty;

        public string[] Dateinamen { get; set; } = System.Array.Empty<string>();

        /// <summary>
        /// Null leaves the priority unset.
        /// </summary>
        public VersandPrioritaet? Priority { get; set; }
    }
}
