namespace Lanneno.Api.Model.Requests.Geschaeftspartner
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class SearchGeschaeftspartner
    {

    }
}
