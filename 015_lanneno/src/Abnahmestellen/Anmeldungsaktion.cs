namespace lanneno.Abnahmestellen;

public enum Anmeldungsaktion
{
        /// <summary>
        /// Keine is 0, so a default or unset Anmeldungsaktion means no action.
        /// </summary>
        Keine = 0,
        AnmeldedatumLöschen = 1,
        WechseldatumLöschen = 2,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        AbmeldedatumEntfernen = 3,
        AnmeldedatumEntfernen = 4,
}
