/*
 * Holds one selection row that links a text to profile, mode, type and product IDs, next to
 * DisplayOnly-marked text values. The interface key is mapped onto SpaTextSelectID, so both names
 * share one stored value.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.SpaAnalyse.Interfaces;

namespace lanneno.Data.Entities.SpaAnalyse
{
    [TableName("tblSpaTextSelect")]
    public class SpaTextSelect : ISparanalyseText
    {
        /// <summary>
        /// Explicit implementation, so it is reached only through an ISparanalyseText reference:
        /// setting PrimaryKey to 5 sets SpaTextSelectID to 5.
        /// </summary>
        int ISparanalyseText.PrimaryKey
        {
            get { return SpaTextSelectID; }
            set { SpaTextSelectID = value; }
        }
        /// <summary>
        /// DisplayOnly also marks the int SpaTextFussnotenKuerzel, setting these apart from the
        /// five unmarked ID properties at the end.
        /// </summary>
        [DisplayOnly]
        public string SpaText { get; set; }
        [DisplayOnly]
        public int SpaTextFussnotenKuerzel { get; set; }
        [DisplayOnly]
        public string Profil { get; set; }
        [DisplayOnly]
        public string SpaModus { get; set; }
        [DisplayOnly]
        public string SpaTyp { get; set; }
        [DisplayOnly]
        public string Produkt { get; set; }
        [PrimaryKeyAutoIncrement]
        public int SpaTextSelectID { get; set; }
        /// <summary>
        /// Non-nullable ints, so an unset reference reads as 0.
        /// </summary>
        public int IDSpaText { get; set; }
        public int IDProfil { get; set; }
        public int IDSpaModus { get; set; }
        public int IDSpaTyp { get; set; }
        public int IDProdukt { get; set; }
    }
}
