/*
 * Row class tagged for tblEmpfaengerBenachrichtigung that holds a notification text with an int
 * recipient ID, a long Abnahmestelle ID and an int product ID, keyed by an auto-increment ID.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.EmailBenachrichtigung
{
    [TableName("tblEmpfaengerBenachrichtigung")]
    public class EmpfaengerBenachrichtigung
    {
        #region Getter/Setter

        public string Benachrichtigung { get; set; }

        [PrimaryKeyAutoIncrement]
        public int ID { get; set; }

        public long IDAbnahmestelle { get; set; }

        public int IDEmpfaenger { get; set; }

        public int IDProdukt { get; set; }

        #endregion Getter/Setter
    }
}
