namespace Lanneno.Api.Model.Models.Sonderkonditionen
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class KooperationenKategorie
    {

    }
}
