/*
 * Holds one salutation row: a long ID marked PrimaryKey plus the Anrede, Grussformel and Lieber
 * texts.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Anrede
{
    [TableName("tblAnrede")]
    public class AnredeEntity
    {
        public string Anrede { get; set; }

        public string Grussformel { get; set; }

        [PrimaryKey]
        public long ID { get; set; }

        public string Lieber { get; set; }
    }
}
