/*
 * Plain property bag tagged for tblDatenschutzFreigabeFirma, pairing a firm ID and user ID with an
 * active flag and an end date.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.DSGVO
{
    [TableName("tblDatenschutzFreigabeFirma")]
    public class DatenschutzFreigabeFirma
    {
        [PrimaryKeyAutoIncrement]
        public int DatenschutzFreigabeFirmaID { get; set; }

        /// <summary>
        /// Only member here carrying DisplayOnly.
        /// </summary>
        [DisplayOnly]
        public string UserName { get; set; }

        public bool Aktiv { get; set; }

        public long FirmaID { get; set; }

        public DateTime FreigabeFirmaBis { get; set; }

        public long UserID { get; set; }
    }
}
