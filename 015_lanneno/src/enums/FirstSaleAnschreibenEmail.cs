/*
 * Enumerates the email options for the first-sale letter, with values 0 to 3.
 */
namespace lanneno.enums
{
    public enum FirstSaleAnschreibenEmail
    {
        Erstmögliche = 0,
        EmailRechnungen = 1,
        EmailMahnungen = 2,
        EmailAbschlagsschreiben = 3
    }
}
