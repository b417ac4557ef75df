/*
 * Flat view shape that pairs an e-mail address with a long ID, a name, a title, a salutation and a
 * type string; it carries no table or key attributes.
 */
namespace lanneno.Data.Entities.EmailAdressen
{
    public class EmailAdresseView
    {
        #region Getter/Setter

        public string Email { get; set; }
        public string Grussformel { get; set; }
        public long ID { get; set; }
        public string Name { get; set; }
        public string Titel { get; set; }
        public string Typ { get; set; }

        #endregion Getter/Setter
    }
}
