/*
 * Entity for table tblNewsletterMonitor holding a newsletter recipient's name, title and email,
 * keyed by an auto-incremented long ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Newsletter
{
    [TableName("tblNewsletterMonitor")]
    public class NewsletterMonitor
    {
        public string Email { get; set; }

        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }

        /// <summary>
        /// Salutation and company references are optional.
        /// </summary>
        public int? IDAnrede { get; set; }
        public long? IDFirma { get; set; }
        public string Nachname { get; set; }
        public string Titel { get; set; }
        public string Vorname { get; set; }
    }
}
