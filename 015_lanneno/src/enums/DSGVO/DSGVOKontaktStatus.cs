namespace lanneno.enums.DSGVO
{
    /// <summary>
    /// Values are fixed external status codes, hence the gaps; never renumber them.
    /// </summary>
    public enum DSGVOKontaktStatus
    {
        Terminvereinbarung = 650,
        Rechnungsanforderung = 651,
        VersandeinerSPA = 652,
        Vertragsbindung = 653,
        Gespraechsfeedback = 661,
        Dokumentenanforderung = 662,
        LeadUebergabeFED = 733,
        // Added for callers in 014/016; the number is the next free one, not taken from the database.
        AlleFirmenMailn = 734,
        AllePersonenMailn = 735,
        FirmenMailn = 736,
        GeloeschtAnderweitig = 737,
        GeloeschtAutomatisch = 738,
        GeloeschtRegistrierung = 739,
        GeloeschtTelefonisch = 740,
        PersonenMailn = 741,
    }
}
