/*
 * Plain row shape: an integer key marked PrimaryKey plus description text.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.SpaAnalyse
{
    [TableName("tblSpaTyp")]
    public class SpaTyp
    {
        [PrimaryKey]
        public int ID { get; set; }
        public string Beschreibung { get; set; }
    }
}
