/*
 * Links a VPID to an IC and a Kreditorenbuchungsgruppe, keyed by an auto-increment int for
 * tblUserIc.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.User
{
    [TableName("tblUserIc")]
    public class UserIc
    {
        [PrimaryKeyAutoIncrement]
        public int UserIcID { get; set; }
        public string VPID { get; set; }
        public string IC { get; set; }
		public string Kreditorenbuchungsgruppe { get; set; }
	}
}
