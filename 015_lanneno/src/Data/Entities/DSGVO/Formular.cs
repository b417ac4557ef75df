/*
 * Data holder tagged for tblFormulare, pairing a form name with an integer ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.DSGVO
{
    [TableName("tblFormulare")]
    public class Formular
    {
        private string mFormName;
        private int mID;

        public string FormName { get => mFormName; set => mFormName = value; }
        [PrimaryKeyAutoIncrement]
        public int ID { get => mID; set => mID = value; }
    }
}
