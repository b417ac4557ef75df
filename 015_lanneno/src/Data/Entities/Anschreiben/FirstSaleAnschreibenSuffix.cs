/*
 * Holds a suffix string with its label and int ID, and has no table or key attributes.
 */
namespace lanneno.Data.Entities.Anschreiben
{
    public class FirstSaleAnschreibenSuffix
    {
        public string Bezeichnung { get; set; }
        public int FirstSaleAnschreibenSuffixID { get; set; }
        public string Suffix { get; set; }
    }
}
