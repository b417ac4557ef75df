/*
 * Entity for table tblPartnerUploadSession recording an upload's file name and start time under an
 * auto-incremented key.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Partner
{
    [TableName("tblPartnerUploadSession")]
    public class PartnerUploadSession
    {
        public PartnerUploadSession()
        {
        }

        /// <summary>
        /// Sets only start time and file name, so the key keeps its default of zero.
        /// </summary>
        public PartnerUploadSession(
            DateTime startDate,
            string fileName) : this()
        {
            StartDate = startDate;
            FileName = fileName;
        }

        public string FileName { get; set; }        

        [PrimaryKeyAutoIncrement]
        public int PartnerUploadSessionID { get; set; }

        public DateTime StartDate { get; set; }
    }
}
