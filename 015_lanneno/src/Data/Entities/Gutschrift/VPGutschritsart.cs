/*
 * Maps rows of tblVPGutschritsart as three strings plus an int ID marked PrimaryKey. ID is
 * non-nullable, so a new instance has ID 0 until it is assigned.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Gutschrift
{
    [TableName("tblVPGutschritsart")]
    public class VPGutschritsart
    {
        public string Beschreibung { get; set; }

        [PrimaryKey]
        public int ID { get; set; }

        public string KurzBeschreibung { get; set; }

        public string STB_Konto { get; set; }
    }
}
