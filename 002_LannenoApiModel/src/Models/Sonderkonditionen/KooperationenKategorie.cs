namespace Lanneno.Api.Model.Models.Sonderkonditionen
{
    /// <summary>
    /// Model of the REST API: a category of cooperation contracts (Sonderkondition.KooperationenKategorieID), listed in
    /// frmKooperationsEdit's category drop-down.
    /// </summary>
    public class KooperationenKategorie
    {
        public int ID { get; set; }

        public string Bezeichnung { get; set; }
    }
}
