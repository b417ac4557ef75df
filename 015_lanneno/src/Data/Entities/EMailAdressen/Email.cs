/*
 * Holds a single e-mail address string and no other data.
 */
namespace lanneno.Data.Entities.EMailAdressen
{
    public class Email
    {
        public string EmailAdresse { get; set; }
    }
}
