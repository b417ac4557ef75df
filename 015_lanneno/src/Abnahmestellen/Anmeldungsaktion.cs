namespace lanneno.Abnahmestellen;

public enum Anmeldungsaktion
{
        /// <summary>
        /// Keine is 0, so a default or unset Anmeldungsaktion means no action.
        /// </summary>
        Keine = 0,
        AnmeldedatumLöschen = 1,
        WechseldatumLöschen = 2
}
