namespace Lanneno.Api.Model.Models.Geschaeftspartner
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class GeschaeftspartnerModel
    {

    }
}
