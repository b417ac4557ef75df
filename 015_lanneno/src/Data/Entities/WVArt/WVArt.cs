/*
 * Maps tblVW_Art as an ID with a Beschreibung text.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.WVArt
{
    [TableName("tblVW_Art")]
    public class WVArt
    {
        public string Beschreibung { get; set; }

        public int ID { get; set; }
    }
}
