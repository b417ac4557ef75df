/*
 * Row model for tblASStatusHistorie, mapped through the TableName attribute, with string constants
 * so hand-written SQL uses the same table and column names as the properties.
 */
using System;

namespace lanneno.Data.Entities.AS
{
    [lanneno.Data.Attributes.TableName("tblASStatusHistorie")]
    public class ASStatusHistorie
    {
        // Table and column names for hand-written SQL over this table.
        public const string TableName = "tblASStatusHistorie";
        public const string FN_ASID = "ASID";
        public const string FN_ASStatusID = "ASStatusID";
        public const string FN_Statusdatum = "Statusdatum";

        public long? ASID { get; set; }
        public int? OLD_DLStatusID { get; set; }
        public DateTime? Statusdatum { get; set; }
        public int? IDProdukt { get; set; }
        public DateTime? Erstelldatum { get; set; }
        /// <summary>
        /// Unlike the other columns this one is not nullable, so a new instance starts at 0.
        /// </summary>
        public int ASStatusID { get; set; }
    }
}
