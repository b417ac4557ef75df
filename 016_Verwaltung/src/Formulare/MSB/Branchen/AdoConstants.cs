namespace Verwaltung.Formulare.MSB.Branchen
{
    /// <summary>
    /// Names used by BranchenmatrixEditForm: the member names its two drop-downs are bound by,
    /// and the configuration keys of the allowed consumption range. The original values were
    /// not shipped; each constant holds its own name.
    /// </summary>
    internal static class AdoConstants
    {
        internal const string Idbranche = nameof(Idbranche);

        internal const string Kurzbezeichnung = nameof(Kurzbezeichnung);

        internal const string SMPaketID = nameof(SMPaketID);

        internal const string SM_Paketbezeichnung = nameof(SM_Paketbezeichnung);

        internal const string SMBranche_Verbrauch_Von_Min = nameof(SMBranche_Verbrauch_Von_Min);

        internal const string SMBranche_Verbrauch_Bis_Max = nameof(SMBranche_Verbrauch_Bis_Max);
    }
}
