/*
 * Row type for tblAnschreibenEmailInhalte: a Text, typed by AnschreibenEmailInhaltTypID and linked
 * through IDFirstSaleAnschreiben, with an auto-increment-marked key.
 */
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Anschreiben
{
    [TableName("tblAnschreibenEmailInhalte")]
    public class AnschreibenEmailInhalt
    {
        [PrimaryKeyAutoIncrement]
        public int AnschreibenEmailInhaltID { get; set; }
        public int AnschreibenEmailInhaltTypID { get; set; }
        public int IDFirstSaleAnschreiben { get; set; }
        public string Text { get; set; }
    }
}
