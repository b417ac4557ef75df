using lanneno.Data.Attributes;
namespace lanneno.Data.Entities.Postfach
{
    /// <summary>
    /// Beschreibung eines Datenbank-Eintrags in der Tabelle tblPostfach.
    /// </summary>
    public class Postfach {

        /// <summary>
        /// Gets or sets PostfachID.
        /// </summary>
        public long PostfachID { get; set; }

        /// <summary>
        /// Gets or sets MailAddress.
        /// </summary>
        public string MailAddress { get; set; }

        /// <summary>
        /// Gets or sets SortingKey.
        /// </summary>
        public int SortingKey { get; set; }

        /// <summary>
        /// Starts the address as an empty string, so a new mailbox never holds a null address
        /// before it is filled.
        /// </summary>
        public Postfach() {
            MailAddress = string.Empty;
        }
    }
}
