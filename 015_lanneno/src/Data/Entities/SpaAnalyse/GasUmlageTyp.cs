/*
 * Lookup row pairing a Bezeichnung with a key marked PrimaryKey rather than
 * PrimaryKeyAutoIncrement.
 */
namespace lanneno.Data.Entities.SpaAnalyse;

[Attributes.TableName("tblGasUmlageTyp")]
public class GasUmlageTyp
{
    [Attributes.PrimaryKey]
    public int GasUmlageTypID { get; set; }

    public string Bezeichnung { get; set; }
}
