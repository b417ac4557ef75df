namespace Verwaltung.UserControls.DSGVOControls
{
    /// <summary>
    /// Contact statuses of data-protection inquiries (status IDs of the contact-status table, as
    /// chosen in the mail client). Terminvereinbarung is the fixed code 650 (as in
    /// lanneno.enums.DSGVO.DSGVOKontaktStatus); the codes of the other statuses are not in the
    /// code and count from 0 here.
    /// </summary>
    public enum enumDSGVOStatuss
    {
        Persönliche_Anfrage,
        Erledigt,
        Erledigt_Kosten,
        Absage,
        Test,
        Testkommunikation,
        Terminvereinbarung = 650
    }
}
