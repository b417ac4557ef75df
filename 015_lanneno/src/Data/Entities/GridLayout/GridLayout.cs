/*
 * Stores a saved grid layout as XML text, keyed by an auto-increment ID and optionally tied to a
 * user through the nullable UserID. With nullable annotations enabled, GridName and LayoutXml are
 * the only strings declared non-nullable.
 */
using lanneno.Data.Attributes;

using System;

#nullable enable

namespace lanneno.Data.Entities.GridLayout
{
    [TableName("tblGridLayout")]
    public class GridLayout
    {
        public string? Bezeichnung { get; set; }
        public string? FormName { get; set; }
        public long? GeaendertVon { get; set; }
        public DateTime? GeaendertAm { get; set; }
        [PrimaryKeyAutoIncrement]
        public int GridLayoutID { get; set; }
        public int GridLayoutTypID { get; set; }
        public string GridName { get; set; }
        public bool InitialesUserLayout { get; set; }
        public string LayoutXml { get; set; }
        public long? UserID { get; set; }
    }
}
