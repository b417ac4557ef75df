namespace Verwaltung.Formulare
{
    /// <summary>
    /// Tables of the credit-rating drop-down lists, as the BonitaetCenter controls of 014 load them.
    /// </summary>
    internal static class DropDownsGroup
    {
        internal const string Bonitaet_Ampelauskunft = "tblAmpelauskunft";
        internal const string Bonitaet_Kurzauskunft = "tblKurzauskunft";
        internal const string Bonitaet_Privatauskunft = "tblPrivatauskunft";
        internal const string Bonitaet_BoniCheck = "tblBoniCheck";
        internal const string Bonitaet_Kreditanfrage = "tblKreditanfrage";
        internal const string Bonitaet_Zahlungsziel = "tblZahlungsziel";
        internal const string Bonitaet_Abschlagsfaelligkeit = "tblAbschlagsfaelligkeit";
        internal const string Bonitaet_FD = "tblBonitaetFmKennzeichen";
    }
}
