/*
 * Consent states; Standard is 0 and so the default, followed by Werbeverbot and Blacklist.
 */
namespace lanneno.enums.Kunde
{
    public enum Optin
    {
        Standard = 0,
        Werbeverbot = 1,
        Blacklist = 2
    }
}
