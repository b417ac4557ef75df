namespace lanneno.Data.Repositories.Geschaeftspartner
{
    /// <summary>
    /// Statements of GeschaeftspartnerRepository filled by string.Format.
    /// </summary>
    public partial class GeschaeftspartnerRepository
    {
        /// <summary>
        /// One business partner valid on a day, with its customer type: {0} is the day as an SQL
        /// date expression (SqlDateFromParts), {1} the GeschaeftspartnerID.
        /// </summary>
        private const string GeschaeftspartnerBaseQuery =
@"SELECT gps.*,
    gps.GeschaeftspartnerVon AS GueltigVon,
    gps.GeschaeftspartnerBis AS GueltigBis,
    kuts.KundenTypID,
    kuts.KundenTypBezeichnung AS KundenTyp,
    LTRIM(RTRIM(ISNULL(gps.GeschaeftspartnerName1, '') + ' ' + ISNULL(gps.GeschaeftspartnerName2, ''))) AS GeschaeftspartnerName
FROM dbo.LANNENO_Geschaeftspartner gps
LEFT OUTER JOIN dbo.LANNENO_KundenStatus eKuSt ON gps.KundenStatusID = eKuSt.KundenStatusID
LEFT OUTER JOIN dbo.LANNENO_KundenTyp kuts ON kuts.KundenTypID = eKuSt.KundenTypID
WHERE {0} BETWEEN gps.GeschaeftspartnerVon AND gps.GeschaeftspartnerBis
    AND gps.GeschaeftspartnerID = {1}";

        /// <summary>
        /// The partner row alone, without joined master data: {0} is the GeschaeftspartnerID.
        /// </summary>
        private const string SelectFromLannenoGeschaeftspartner =
            "SELECT * FROM [dbo].[LANNENO_Geschaeftspartner] WHERE GeschaeftspartnerID = {0}";
    }
}
