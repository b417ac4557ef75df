/*
 * Data row with an auto-increment key whose FirmaVertriebsstempelHistorieStatusID has the same
 * name and type as the key of FirmaVertriebsstempelHistorieStatus.
 */
using lanneno.Data.Attributes;


namespace lanneno.Data.Entities.Kunden
{
    [TableName("tblFirmaVertriebsstempelHistorie")]
    public class FirmaVertriebsstempelHistorie
    {
        [PrimaryKeyAutoIncrement]
        public int FirmaVertriebsstempelHistorieID { get; set; }
        public int FirmaVertriebsstempelHistorieStatusID { get; set; }
        /// <summary>
        /// IDFirma is a long here, while FirmaProdukt holds it as int?.
        /// </summary>
        public long IDFirma { get; set; }
        public int? Mitgliedsnr { get; set; }
        public string ObersteVPID { get; set; }
        public string UntersteVPID { get; set; }
    }
}
