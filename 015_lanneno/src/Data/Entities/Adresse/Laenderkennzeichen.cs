/*
 * Holds one country record as plain properties under an ID marked PrimaryKeyAutoIncrement, plus
 * LandesvorwahlMitPlus computed from Landesvorwahl.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Adresse
{
    [TableName("tblLaenderkennzeichen")]
    public class Laenderkennzeichen
    {
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }

        public string Land { get; set; }

        public string Landesvorwahl { get; set; }

        public string LKZ { get; set; }

        public string LKZ2 { get; set; }

        public int? UstidLaenge { get; set; }

        public bool? EU { get; set; }

        /// <summary>
        /// Builds the string anew on each read, so "49" yields "+49" and a null Landesvorwahl
        /// yields "+" alone.
        /// </summary>
        [DisplayOnly]
        public string LandesvorwahlMitPlus { get => ("+" + Landesvorwahl); }
    }
}
