/*
 * Angle-bracketed token strings for text placeholders. Because they are const, their values
 * compile into callers, so a changed token needs those callers rebuilt.
 */
namespace lanneno.Data.Services.Platzhalter
{
    public static class Placeholder
    {
        public const string ASId = "<ASID>";
        public const string FirmenName = "<Firmenname>";
        public const string FirmaId = "<FirmaID>";
        public const string PortalClickOnceLink = "<PortalClickOnceLink>";
        public const string AbschlagsanpassungClickOnceLink = "<AbschlagsanpassungClickOnceLink>";
    }
}
