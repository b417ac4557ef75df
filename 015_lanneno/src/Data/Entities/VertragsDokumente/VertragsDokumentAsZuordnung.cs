/*
 * Maps rows of tblVertragsDokumentAsZuordnung, each pairing an ASID with a VertragsDokumentID
 * under its own key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.VertragsDokumente
{
    [TableName("tblVertragsDokumentAsZuordnung")]
    public class VertragsDokumentAsZuordnung
    {
        /// <summary>
        /// Leaves all IDs at zero.
        /// </summary>
        public VertragsDokumentAsZuordnung()
        {
        }

        /// <summary>
        /// Sets both link IDs and leaves VertragsDokumentAsZuordnungID at 0.
        /// </summary>
        public VertragsDokumentAsZuordnung(long asID, int vertragsDokumentID) : this()
        {
            ASID = asID;
            VertragsDokumentID = vertragsDokumentID;
        }

        public long ASID { get; set; }
        [PrimaryKeyAutoIncrement]
        public int VertragsDokumentAsZuordnungID { get; set; }
        public int VertragsDokumentID { get; set; }
    }
}
