namespace Lanneno.Api.Model.Requests.Ansprechpartner
{
    /// <summary>
    /// Model of the REST API; no caller reads a member of it.
    /// </summary>
    public class UpdateAnsprechpartnerRequest
    {

    }
}
