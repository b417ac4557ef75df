/*
 * Row class tagged for tblEmpfaenger that holds a recipient e-mail address and a description, with
 * a non-nullable inactive flag and an auto-increment ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.EmailBenachrichtigung
{
    [TableName("tblEmpfaenger")]
    public class Empfaenger
    {
        #region Getter/Setter

        public string Beschreibung { get; set; }

        public string Email { get; set; }

        [PrimaryKeyAutoIncrement]
        public int ID { get; set; }

        public bool Inaktiv { get; set; }

        #endregion Getter/Setter
    }
}
