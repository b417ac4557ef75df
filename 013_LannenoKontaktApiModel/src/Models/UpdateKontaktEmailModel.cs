/*
 * E-mail fields for updating a contact; unlike KontaktEmailAnlageItem it also carries
 * AnhaengeDateinamen, and it derives from no other type.
 */
namespace Lanneno.Kontakt.Api.Model.Models
{
    public class UpdateKontaktEmailModel
    {
        public string Absenderadresse { get; set; }

        public string Empfaengeradressen { get; set; }

        public string CC { get; set; }

        public string BCC { get; set; }

        public string Betreff { get; set; }

        public string Body { get; set; }

        public string AnhaengeDateinamen { get; set; }
    }
}
