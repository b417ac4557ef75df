/*
 * Row type for tblAnschreibenKonfig whose columns are listed alphabetically, with the
 * auto-increment-marked ID placed among them.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Anschreiben
{
    [TableName("tblAnschreibenKonfig")]
    public class AnschreibenKonfig
    {
        public string Adressierung_fenster { get; set; }
        public string Adressierung_neu { get; set; }
        /// <summary>
        /// Aktiv, BC_Nur_Email and NurPushEmail are nullable bool, so null is a third state besides
        /// true and false.
        /// </summary>
        public bool? Aktiv { get; set; }
        /// <summary>
        /// An, CC and BCC are plain strings, and nothing here checks their format or how several
        /// addresses are separated.
        /// </summary>
        public string An { get; set; }
        public string Art { get; set; }
        public bool? BC_Nur_Email { get; set; }
        public string BCC { get; set; }
        public string Beschreibung { get; set; }
        public string CC { get; set; }
        [PrimaryKeyAutoIncrement]
        public int ID { get; set; }
        public bool? NurPushEmail { get; set; }
        public string Quelle { get; set; }
        public string Versandart { get; set; }
    }
}
