/*
 * Maps rows of tblVertragsDokumentTyp, pairing a VertragsDokumentTypID with its Bezeichnung text.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.VertragsDokumente
{
    [TableName("tblVertragsDokumentTyp")]
    public class VertragsDokumentTyp
    {
        public string Bezeichnung { get; set; }
        [PrimaryKey]
        public int VertragsDokumentTypID { get; set; }
    }
}
