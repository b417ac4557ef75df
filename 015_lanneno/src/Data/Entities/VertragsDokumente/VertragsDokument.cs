/*
 * Maps rows of tblVertragsDokument, linking an IDFirma, a document type ID and a VirtualFileID,
 * with an optional signature date.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.VertragsDokumente
{
    [TableName("tblVertragsDokument")]
    public class VertragsDokument
    {
        public long IDFirma { get; set; }
        [PrimaryKeyAutoIncrement]
        public int VertragsDokumentID { get; set; }
        public int VertragsDokumentTypID { get; set; }
        public int VirtualFileID { get; set; }
        /// <summary>
        /// Null when no signature date is recorded.
        /// </summary>
        public DateTime? Unterschriftsdatum { get; set; }
        [DisplayOnly]
        public string FileName { get; set; }
        [DisplayOnly]
        public string VertragsDokumentTyp { get; set; }
    }
}
