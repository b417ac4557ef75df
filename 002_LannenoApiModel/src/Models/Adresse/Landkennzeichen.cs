namespace Lanneno.Api.Model.Models.Adresse
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class Landkennzeichen
    {

    }
}
