/*
 * Maps to tblSonderkonditionKundeAnhang. Each row belongs to one SonderkonditionKundeID and
 * records the Dateiname, Pfad, UploadUserID and UploadZeitpunkt.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.SonderkonditionKunde
{
    [TableName("tblSonderkonditionKundeAnhang")]
    public class SonderkonditionKundeAnhang
    {
        public string Dateiname { get; set; }
        public string Pfad { get; set; }
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionKundeAnhangID { get; set; }
        public int SonderkonditionKundeID { get; set; }
        public long UploadUserID { get; set; }
        public DateTime UploadZeitpunkt { get; set; }
        /// <summary>
        /// VirtualFileID is the only nullable member. Unset strings default to null and the
        /// DateTime to DateTime.MinValue.
        /// </summary>
        public int? VirtualFileID { get; set; }
    }
}
