/*
 * Links a user to a special-condition contract through SonderkonditionID and UserID, with its own
 * auto-increment key and a comment; VpId, Vorname and Nachname are display-only.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Kooperationen
{
    [TableName("tblSonderkonditionenBearbeiter")]
    public class SonderkonditionBearbeiter
    {
        [DisplayOnly]
        public string VpId { get; set; }
        [DisplayOnly]
        public string Vorname { get; set; }
        [DisplayOnly]
        public string Nachname { get; set; }

        #region Database Fields
        [PrimaryKeyAutoIncrement]
        public int SonderkonditionBearbeiterID { get; set; }
        public int SonderkonditionID { get; set; }
        public long UserID { get; set; }
        public string Kommentar { get; set; }
        #endregion
    }
}
