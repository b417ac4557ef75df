/*
 * Maps tblVertragsUebergabeGas to a Bezeichnung string, keyed by VertragsUebergabeGasID rather
 * than a property named ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.AS
{
    [TableName("tblVertragsUebergabeGas")]
    public class VertragsUebergabeGas
    {
        public string Bezeichnung { get; set; }
        [PrimaryKey]
        public int VertragsUebergabeGasID { get; set; }
    }
}
