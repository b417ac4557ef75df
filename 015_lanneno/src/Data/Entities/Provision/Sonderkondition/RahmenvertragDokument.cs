/*
 * Holds one framework-agreement document row, tagged with a TableName attribute for
 * tblRahmenvertragDokument and keyed by an auto-increment long ID.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.Sonderkondition
{
    [TableName("tblRahmenvertragDokument")]
    public class RahmenvertragDokument
    {
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        /// <summary>
        /// Every column except ID is nullable, so a row needs only its key.
        /// </summary>
        public long? IDUser { get; set; }
        public string Dokument { get; set; }
        public string Vorlage { get; set; }
        public int? Typ { get; set; }
        public int? VirtualFileID { get; set; }
        public long? RefID { get; set; }

        /// <summary>
        /// Pfad and Erstelldatum carry DisplayOnly, which sets them apart from the other columns.
        /// </summary>
        [DisplayOnly]
        public string Pfad { get; set; }
        [DisplayOnly]
        public DateTime? Erstelldatum { get; set; }
    }
}
