namespace Verwaltung.Formulare.MSB.Branchen
{
    /// <summary>
    /// Names used by BranchenmatrixEditForm: the member names its two drop-downs are bound by,
    /// and the configuration keys of the allowed consumption range. The original values were
    /// not shipped: the member names are those of the bound entities (015 Branche, SMPakettyp),
    /// each key holds its own name.
    /// </summary>
    internal static class AdoConstants
    {
        internal const string Idbranche = nameof(lanneno.Data.Entities.Branche.Branche.ID);

        internal const string Kurzbezeichnung = nameof(lanneno.Data.Entities.Branche.Branche.Beschreibung);

        internal const string SMPaketID = nameof(lanneno.Data.Entities.AS.SMPakettyp.ID);

        internal const string SM_Paketbezeichnung = nameof(lanneno.Data.Entities.AS.SMPakettyp.Beschreibung);

        internal const string SMBranche_Verbrauch_Von_Min = nameof(SMBranche_Verbrauch_Von_Min);

        internal const string SMBranche_Verbrauch_Bis_Max = nameof(SMBranche_Verbrauch_Bis_Max);
    }
}
