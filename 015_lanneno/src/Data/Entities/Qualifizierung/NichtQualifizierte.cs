/*
 * Entity class bound to table tblNichtQualifizierte, keyed by an auto-increment ID and holding an
 * IDFirma link.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Qualifizierung
{
    [TableName("tblNichtQualifizierte")]
    public class NichtQualifizierte
    {
        /// <summary>
        /// Firma and Mitgliedsnr carry DisplayOnly, unlike the key columns below.
        /// </summary>
        [DisplayOnly]
        public string Firma { get; set; }
        [DisplayOnly]
        public int Mitgliedsnr { get; set; }

        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        public long IDFirma { get; set; }
    }
}
