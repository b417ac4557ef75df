/*
 * Entity for table tblGasMarktgebiete: a description text keyed by an integer ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Marktgebiet
{
    [TableName("tblGasMarktgebiete")]
    public class GasMarktgebiete
    {
        public string Beschreibung { get; set; }
        [PrimaryKey]
        public int ID { get; set; }
    }
}
