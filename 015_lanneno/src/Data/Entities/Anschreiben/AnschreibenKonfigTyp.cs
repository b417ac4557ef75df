/*
 * Pairs an int ID, typed like AnschreibenKonfigOverride.AnschreibenKonfigTypID, with a label.
 */
namespace lanneno.Data.Entities.Anschreiben
{
    public class AnschreibenKonfigTyp
    {
        public int AnschreibenKonfigTypID { get; set; }
        public string Bezeichnung { get; set; }
    }
}
