/*
 * Invoice states in three numbered bands: 1–20 for the ordinary states, 40–43 for the
 * SHERPA-prefixed set, and 100 for Gedruckt.
 */
namespace lanneno.enums.Kaution
{
    public enum RechnungenStatus
    {
        Neu = 1,
        Bezahlt = 2,
        Rücklastschrift = 3,
        Storniert = 4,
        WarteAufRücküberweisung = 5,
        RücküberweisungErledigt = 6,
        ErneuteLastschrift = 7,
        WarteAufAbbuchungFreigabe = 8,
        StornoVonRüLa = 9,
        NichtAuszahlen = 10,
        Mahnung1 = 11,
        Mahnung2 = 12,
        Teilzahlungen = 13,
        OffenInKlärung = 14,
        Ausgebucht = 15,
        MüllGingNieAnDenKunden = 16,
        AusgebuchtWegenKleinbetrag = 17,
        InternerBuchungsbeleg = 18,
        Ratenzahlungen = 19,
        BankRüLa = 20,

        /// <summary>
        /// Values 21–39 and 44–99 are unnamed, so casting such a number yields a value that
        /// Enum.IsDefined rejects.
        /// </summary>
        SHERPANeu = 40,
        SHERPABezahlt = 41,
        SHERPARücklastschrift = 42,
        SHERPATeilzahlung = 43,

        Gedruckt = 100
    }
}
