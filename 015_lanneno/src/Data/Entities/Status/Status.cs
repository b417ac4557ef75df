/*
 * Holds one status record's fields as plain properties under the TableName attribute: email parts,
 * contact texts, query strings, ID references and day counts. It holds no logic of its own.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Status
{
    [TableName("tblStatus")]
    public class Status
    {
        /// <summary>
        /// ID is the only property here with the PrimaryKeyAutoIncrement attribute. As a
        /// non-nullable long it reads as 0 until it is set.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        public string Abfrage { get; set; }
        public string BCC { get; set; }
        public string Beschreibung { get; set; }
        public int DefaultBearbeitungsStatus { get; set; }
        public string EmailBetreff { get; set; }
        public string EmailBody { get; set; }
        public string EmailEmpfanger { get; set; }
        public string EmailGrussformel { get; set; }
        public string EmailSignatur { get; set; }
        public long? IDKontaktart { get; set; }
        public short? IDKontaktartGruppe { get; set; }
        public string Kontaktbetreff { get; set; }
        public string Kontakttext { get; set; }
        public short? Online { get; set; }
        public int WiedervorlageInTagen { get; set; }
        public long AbsenderPostfachId { get; set; }
        public string TabelleAusfuellenAbfrage { get; set; }
    }
}
