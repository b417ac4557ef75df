/*
 * Describes one stored file row for tblUserKontaktDocs: user and contact references, a date, a
 * file name, type and path, plus an optional VirtualFileID, under an auto-increment Int64 key.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.User
{
    [TableName("tblUserKontaktDocs")]
    public class UserKontaktDoc
    {
        public Int64? IDUser { get; set; }
        public Int64? KontaktID { get; set; }
        public Int64? Kontaktart { get; set; }
        public DateTime? Datum { get; set; }
        public String Dateiname { get; set; }
        public String DateiTyp { get; set; }
        public String Pfad { get; set; }

        [PrimaryKeyAutoIncrement]
        public Int64 ID { get; set; }

        public int? VirtualFileID { get; set; }
    }
}
