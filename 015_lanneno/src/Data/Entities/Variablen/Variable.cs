/*
 * Maps rows of tblVariable: a named variable with a description, an inactive flag and an
 * auto-incremented key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Variablen
{
    [TableName("tblVariable")]
    public class Variable
    {
        public string Beschreibung { get; set; }
        public bool Inaktiv { get; set; }
        public string Name { get; set; }
        [PrimaryKeyAutoIncrement]
        public int VariableID { get; set; }
    }
}
