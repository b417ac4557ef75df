/*
 * Links a special condition to a bank connection in tblSonderkonditionenBank and exposes its two
 * int IDs through IBankMapping.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Provision.Sonderkondition
{
    [TableName("tblSonderkonditionenBank")]
    public class SonderkonditionenBank: IBankMapping
    {
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionenBankID { get; set; }
        public int SonderkonditionenID { get; set; }
        /// <summary>
        /// BankverbindungenID is a long while the interface members are ints, so it stays outside
        /// the mapping.
        /// </summary>
        public long BankverbindungenID { get; set; }

        /// <summary>
        /// Because this is an explicit implementation, it is reachable only through an IBankMapping
        /// reference. It reads and writes SonderkonditionenBankID directly, so setting it to 5
        /// makes the key 5.
        /// </summary>
        int IBankMapping.MappingTableBankID
        {
            get => SonderkonditionenBankID;
            set => SonderkonditionenBankID = value;
        }

        int IBankMapping.MappingTableID
        {
            get => SonderkonditionenID;
            set => SonderkonditionenID = value;
        }
    }
}
