/*
 * Stores one Kontonummer as a long per row of tblUserKontopraefix, identified by an auto-increment
 * int.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.User
{
    [TableName("tblUserKontopraefix")]
    public class UserKontopraefix
    {
        public long Kontonummer { get; set; }

        /// <summary>
        /// row identifier column "UserKontopraefixID"
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int UserKontopraefixID { get; set; }
    }
}
