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
        LeadUebergabeFED = 733
    }
}
