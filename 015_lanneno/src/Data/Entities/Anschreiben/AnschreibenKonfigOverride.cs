/*
 * Holds one override row under an auto-increment key that neither constructor sets. The
 * parameterless constructor leaves every property at its default.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Anschreiben
{
    [TableName("tblAnschreibenKonfigOverrides")]
    public class AnschreibenKonfigOverride
    {
        public AnschreibenKonfigOverride()
        {
        }

        /// <summary>
        /// Copies each argument into the property of the same name without checking it, so a null
        /// vdid or email is stored as null.
        /// </summary>
        public AnschreibenKonfigOverride(int idKonfig, int anschreibenKonfigTypID, string vdid, string email)
        {
            IDKonfig = idKonfig;
            AnschreibenKonfigTypID = anschreibenKonfigTypID;
            VDID = vdid;
            EMail = email;
        }

        [PrimaryKeyAutoIncrement]
        public int AnschreibenKonfigOverrideID { get; set; }

        public int IDKonfig { get; set; }

        public int AnschreibenKonfigTypID { get; set; }

        public string VDID { get; set; }

        public string EMail { get; set; }
    }
}
