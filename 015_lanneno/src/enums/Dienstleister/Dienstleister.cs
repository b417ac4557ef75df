/*
 * Two service providers, numbered 1 and 2; 0 names neither.
 */
namespace lanneno.enums.Dienstleister
{
    public enum Dienstleister
    {
        Creditreform = 1,
        AllianzTrade = 2
    }
}
