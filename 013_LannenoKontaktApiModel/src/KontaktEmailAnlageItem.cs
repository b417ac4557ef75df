/*
 * E-mail fields for a new contact; Empfaengeradressen, CC and BCC are each a single string, not a
 * list.
 */
namespace Lanneno.Kontakt.Api.Model
{
    using System.ComponentModel.DataAnnotations;

    public class KontaktEmailAnlageItem
    {
        public string Absenderadresse { get; set; }

        public string Empfaengeradressen { get; set; }

        public string CC { get; set; }

        public string BCC { get; set; }

        public string Betreff { get; set; }

        public string Body { get; set; }
    }
}
