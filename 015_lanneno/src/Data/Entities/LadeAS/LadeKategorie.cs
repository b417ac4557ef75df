/*
 * Bare pair of a category text and an integer ID, with no attributes and no logic.
 */
namespace lanneno.Data.Entities.LadeAS
{
    public class LadeKategorie
    {
        string _kategorie;
        int _ladeKategorieId;

        public string Kategorie { get => _kategorie; set => _kategorie = value; }
        public int LadeKategorieId { get => _ladeKategorieId; set => _ladeKategorieId = value; }


    }
}
